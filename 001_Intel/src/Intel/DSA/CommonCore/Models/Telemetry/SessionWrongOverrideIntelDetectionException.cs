using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a override Intel detection does not match.
  /// </summary>
  public class SessionWrongOverrideIntelDetectionException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongOverrideIntelDetectionException"/> class.
    /// </summary>
    public SessionWrongOverrideIntelDetectionException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongOverrideIntelDetectionException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SessionWrongOverrideIntelDetectionException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SessionWrongOverrideIntelDetectionException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SessionWrongOverrideIntelDetectionException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
