namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for dsa version out of date.
  /// </summary>
  public class DsaVersionOutOfDateException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DsaVersionOutOfDateException"/> class.
    /// </summary>
    public DsaVersionOutOfDateException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DsaVersionOutOfDateException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public DsaVersionOutOfDateException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DsaVersionOutOfDateException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public DsaVersionOutOfDateException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
