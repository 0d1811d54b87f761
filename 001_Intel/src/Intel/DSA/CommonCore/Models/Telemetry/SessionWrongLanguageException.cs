using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a request for a language builds a session with a different language.
  /// </summary>
  public class SessionWrongLanguageException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongLanguageException"/> class.
    /// </summary>
    public SessionWrongLanguageException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongLanguageException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionWrongLanguageException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongLanguageException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionWrongLanguageException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
