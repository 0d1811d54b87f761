using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when populating a session fails.
  /// </summary>
  public class PopulateSessionPopulateFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="PopulateSessionPopulateFailedException"/> class.
    /// </summary>
    public PopulateSessionPopulateFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PopulateSessionPopulateFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public PopulateSessionPopulateFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PopulateSessionPopulateFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public PopulateSessionPopulateFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
