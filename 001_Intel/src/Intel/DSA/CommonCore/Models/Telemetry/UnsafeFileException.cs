namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when destination file is deemed unsafe.
  /// </summary>
  public class UnsafeFileException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="UnsafeFileException"/> class.
    /// </summary>
    public UnsafeFileException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnsafeFileException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public UnsafeFileException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnsafeFileException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public UnsafeFileException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
