using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when an exception occurs accessing the download cache.
  /// </summary>
  public class ErrorAccessingDownloadCacheException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorAccessingDownloadCacheException"/> class.
    /// </summary>
    public ErrorAccessingDownloadCacheException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorAccessingDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public ErrorAccessingDownloadCacheException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorAccessingDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public ErrorAccessingDownloadCacheException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
