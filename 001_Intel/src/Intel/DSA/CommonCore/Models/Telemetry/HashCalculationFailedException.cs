namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when a hash calculation fails.
  /// </summary>
  public class HashCalculationFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="HashCalculationFailedException"/> class.
    /// </summary>
    public HashCalculationFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HashCalculationFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public HashCalculationFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HashCalculationFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public HashCalculationFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
