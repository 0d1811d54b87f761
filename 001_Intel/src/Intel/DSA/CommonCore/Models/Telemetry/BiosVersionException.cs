namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for all bios version failures.
  /// </summary>
  public class BiosVersionException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionException"/> class.
    /// </summary>
    public BiosVersionException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosVersionException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosVersionException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosVersionException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
