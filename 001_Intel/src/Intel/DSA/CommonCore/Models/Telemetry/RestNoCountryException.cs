using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a required country paramater is null.
  /// </summary>
  public class RestNoCountryException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoCountryException"/> class.
    /// </summary>
    public RestNoCountryException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoCountryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public RestNoCountryException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RestNoCountryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public RestNoCountryException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
