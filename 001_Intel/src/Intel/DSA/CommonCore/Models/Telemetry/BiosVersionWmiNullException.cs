namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when bios version from wmi is null.
  /// </summary>
  public class BiosVersionWmiNullException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionWmiNullException"/> class.
    /// </summary>
    public BiosVersionWmiNullException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionWmiNullException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionWmiNullException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionWmiNullException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionWmiNullException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
