using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when no version is available from a network pull.
  /// </summary>
  public class NoVersionFromNetworkPullException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromNetworkPullException"/> class.
    /// </summary>
    public NoVersionFromNetworkPullException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromNetworkPullException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NoVersionFromNetworkPullException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromNetworkPullException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NoVersionFromNetworkPullException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
