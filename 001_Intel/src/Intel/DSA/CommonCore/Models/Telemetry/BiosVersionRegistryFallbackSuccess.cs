namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for any bios version registry fallback Success.
  /// </summary>
  public class BiosVersionRegistryFallbackSuccess : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackSuccess"/> class.
    /// </summary>
    public BiosVersionRegistryFallbackSuccess()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackSuccess"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionRegistryFallbackSuccess(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionRegistryFallbackSuccess"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionRegistryFallbackSuccess(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
