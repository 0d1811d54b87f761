using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a rest response results in an empty data json object.
  /// </summary>
  public class RestNoDataException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoDataException"/> class.
    /// </summary>
    public RestNoDataException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoDataException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoDataException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
