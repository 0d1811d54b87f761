using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required data paramater is null.
  /// </summary>
  public class RestInvalidDataException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestInvalidDataException"/> class.
    /// </summary>
    public RestInvalidDataException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestInvalidDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestInvalidDataException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestInvalidDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestInvalidDataException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
