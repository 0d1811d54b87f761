namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown if a null filename is provided when trying to determine associated data.
  /// </summary>
  public class NullFileNameException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NullFileNameException"/> class.
    /// </summary>
    public NullFileNameException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NullFileNameException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NullFileNameException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NullFileNameException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NullFileNameException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
