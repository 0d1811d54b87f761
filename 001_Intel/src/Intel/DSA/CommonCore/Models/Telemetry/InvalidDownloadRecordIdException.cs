using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when a download record id is invalid.
  /// </summary>
  public class InvalidDownloadRecordIdException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="InvalidDownloadRecordIdException"/> class.
    /// </summary>
    public InvalidDownloadRecordIdException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="InvalidDownloadRecordIdException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public InvalidDownloadRecordIdException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="InvalidDownloadRecordIdException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public InvalidDownloadRecordIdException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
