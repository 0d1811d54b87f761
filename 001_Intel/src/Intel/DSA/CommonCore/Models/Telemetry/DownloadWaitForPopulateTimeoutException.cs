namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when timeoutexpired during download and no results are available.
  /// </summary>
  public class DownloadWaitForPopulateTimeoutException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadWaitForPopulateTimeoutException"/> class.
    /// </summary>
    public DownloadWaitForPopulateTimeoutException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadWaitForPopulateTimeoutException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public DownloadWaitForPopulateTimeoutException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadWaitForPopulateTimeoutException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public DownloadWaitForPopulateTimeoutException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
