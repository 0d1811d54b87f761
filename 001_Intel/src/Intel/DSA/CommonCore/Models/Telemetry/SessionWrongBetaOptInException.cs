using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a beta optIn does not match.
  /// </summary>
  public class SessionWrongBetaOptInException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongBetaOptInException"/> class.
    /// </summary>
    public SessionWrongBetaOptInException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongBetaOptInException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionWrongBetaOptInException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongBetaOptInException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionWrongBetaOptInException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
