namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when the dsa version doesn't match downloaded files.
  /// </summary>
  public class DownloadInstallerVersionMismatchException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadInstallerVersionMismatchException"/> class.
    /// </summary>
    public DownloadInstallerVersionMismatchException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadInstallerVersionMismatchException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public DownloadInstallerVersionMismatchException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadInstallerVersionMismatchException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public DownloadInstallerVersionMismatchException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
