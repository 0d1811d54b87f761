using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a stale cached version of the data is provided.
  /// </summary>
  public class StaleDataFromDownloadCacheException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="StaleDataFromDownloadCacheException"/> class.
    /// </summary>
    public StaleDataFromDownloadCacheException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StaleDataFromDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public StaleDataFromDownloadCacheException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StaleDataFromDownloadCacheException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public StaleDataFromDownloadCacheException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
