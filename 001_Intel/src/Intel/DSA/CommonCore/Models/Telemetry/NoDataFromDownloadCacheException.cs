using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a cached version of the data is not available.
  /// </summary>
  public class NoDataFromDownloadCacheException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoDataFromDownloadCacheException"/> class.
    /// </summary>
    public NoDataFromDownloadCacheException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoDataFromDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NoDataFromDownloadCacheException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoDataFromDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NoDataFromDownloadCacheException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
