using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required PageIndex paramater is null.
  /// </summary>
  public class RestNoPageIndexException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageIndexException"/> class.
    /// </summary>
    public RestNoPageIndexException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageIndexException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoPageIndexException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageIndexException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoPageIndexException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
