using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a request for a source environment builds a session with a different source environment.
  /// </summary>
  public class SessionWrongSourceEnvironmentException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongSourceEnvironmentException"/> class.
    /// </summary>
    public SessionWrongSourceEnvironmentException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongSourceEnvironmentException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionWrongSourceEnvironmentException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongSourceEnvironmentException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionWrongSourceEnvironmentException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
