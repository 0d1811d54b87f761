namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when background processing was asborted by second signal.
  /// </summary>
  public class BackgroundProcessingAbortedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BackgroundProcessingAbortedException"/> class.
    /// </summary>
    public BackgroundProcessingAbortedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BackgroundProcessingAbortedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BackgroundProcessingAbortedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BackgroundProcessingAbortedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BackgroundProcessingAbortedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
