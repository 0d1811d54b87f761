namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for any bios version registry fallback failure.
  /// </summary>
  public class BiosVersionRegistryFallbackException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackException"/> class.
    /// </summary>
    public BiosVersionRegistryFallbackException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionRegistryFallbackException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionRegistryFallbackException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
