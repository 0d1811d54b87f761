using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when processing a session request fails.
  /// </summary>
  public class SessionRequestProcessingException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionRequestProcessingException"/> class.
    /// </summary>
    public SessionRequestProcessingException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionRequestProcessingException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionRequestProcessingException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionRequestProcessingException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionRequestProcessingException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
