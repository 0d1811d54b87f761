namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when a required directory is not safe.
  /// </summary>
  public class NoSafeDsaDirectoryException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoSafeDsaDirectoryException"/> class.
    /// </summary>
    public NoSafeDsaDirectoryException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoSafeDsaDirectoryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NoSafeDsaDirectoryException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoSafeDsaDirectoryException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NoSafeDsaDirectoryException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
