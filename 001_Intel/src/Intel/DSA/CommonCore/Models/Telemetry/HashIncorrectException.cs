namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when a hash does not match.
  /// </summary>
  public class HashIncorrectException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="HashIncorrectException"/> class.
    /// </summary>
    public HashIncorrectException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HashIncorrectException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public HashIncorrectException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HashIncorrectException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public HashIncorrectException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
