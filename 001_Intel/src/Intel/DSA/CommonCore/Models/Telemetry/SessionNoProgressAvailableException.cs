using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when no progress is available for a session.
  /// </summary>
  public class SessionNoProgressAvailableException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionNoProgressAvailableException"/> class.
    /// </summary>
    public SessionNoProgressAvailableException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionNoProgressAvailableException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionNoProgressAvailableException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionNoProgressAvailableException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionNoProgressAvailableException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
