using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a network pull fails.
  /// </summary>
  public class NetworkPullFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NetworkPullFailedException"/> class.
    /// </summary>
    public NetworkPullFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NetworkPullFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NetworkPullFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NetworkPullFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NetworkPullFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
