using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a generic method failure occurs.
  /// </summary>
  public class RestMethodFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestMethodFailedException"/> class.
    /// </summary>
    public RestMethodFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestMethodFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestMethodFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestMethodFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestMethodFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
