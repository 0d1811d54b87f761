namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when a filesize mismatch occurs.
  /// </summary>
  public class FileSizeIncorrectException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FileSizeIncorrectException"/> class.
    /// </summary>
    public FileSizeIncorrectException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FileSizeIncorrectException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public FileSizeIncorrectException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FileSizeIncorrectException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public FileSizeIncorrectException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
