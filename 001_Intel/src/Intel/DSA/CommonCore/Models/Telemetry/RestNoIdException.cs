using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required id paramater is null.
  /// </summary>
  public class RestNoIdException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoIdException"/> class.
    /// </summary>
    public RestNoIdException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoIdException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoIdException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoIdException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoIdException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
