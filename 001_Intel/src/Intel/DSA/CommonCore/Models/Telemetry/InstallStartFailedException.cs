using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when install process fails to start.
  /// </summary>
  public class InstallStartFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="InstallStartFailedException"/> class.
    /// </summary>
    public InstallStartFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="InstallStartFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public InstallStartFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="InstallStartFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public InstallStartFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
