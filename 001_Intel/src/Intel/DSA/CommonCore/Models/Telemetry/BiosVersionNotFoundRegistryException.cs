namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for invalid bios version size from registry.
  /// </summary>
  public class BiosVersionNotFoundRegistryException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionNotFoundRegistryException"/> class.
    /// </summary>
    public BiosVersionNotFoundRegistryException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionNotFoundRegistryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionNotFoundRegistryException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionNotFoundRegistryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionNotFoundRegistryException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
