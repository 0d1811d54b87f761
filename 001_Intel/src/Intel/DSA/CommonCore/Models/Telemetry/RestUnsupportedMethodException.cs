using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when an unsupported rest method is requested.
  /// </summary>
  public class RestUnsupportedMethodException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestUnsupportedMethodException"/> class.
    /// </summary>
    public RestUnsupportedMethodException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestUnsupportedMethodException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestUnsupportedMethodException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestUnsupportedMethodException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestUnsupportedMethodException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
