using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required PageSize paramater is null.
  /// </summary>
  public class RestNoPageSizeException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageSizeException"/> class.
    /// </summary>
    public RestNoPageSizeException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoPageSizeException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoPageSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoPageSizeException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
