namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when compare operation cannot be performed.
  /// </summary>
  public class FailedDownloadInstallerCompareException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FailedDownloadInstallerCompareException"/> class.
    /// </summary>
    public FailedDownloadInstallerCompareException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FailedDownloadInstallerCompareException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public FailedDownloadInstallerCompareException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FailedDownloadInstallerCompareException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public FailedDownloadInstallerCompareException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
