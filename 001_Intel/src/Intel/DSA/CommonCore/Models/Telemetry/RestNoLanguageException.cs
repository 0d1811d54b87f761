using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required language paramater is null.
  /// </summary>
  public class RestNoLanguageException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoLanguageException"/> class.
    /// </summary>
    public RestNoLanguageException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoLanguageException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoLanguageException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoLanguageException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoLanguageException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
