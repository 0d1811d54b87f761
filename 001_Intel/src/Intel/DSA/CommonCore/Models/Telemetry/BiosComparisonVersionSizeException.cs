namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for invalid bios comparison version size.
  /// </summary>
  public class BiosComparisonVersionSizeException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosComparisonVersionSizeException"/> class.
    /// </summary>
    public BiosComparisonVersionSizeException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosComparisonVersionSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosComparisonVersionSizeException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosComparisonVersionSizeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosComparisonVersionSizeException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
