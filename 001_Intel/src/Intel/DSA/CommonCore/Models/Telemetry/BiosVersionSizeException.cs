namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for invalid bios version size from wmi.
  /// </summary>
  public class BiosVersionSizeException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionSizeException"/> class.
    /// </summary>
    public BiosVersionSizeException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionSizeException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionSizeException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
