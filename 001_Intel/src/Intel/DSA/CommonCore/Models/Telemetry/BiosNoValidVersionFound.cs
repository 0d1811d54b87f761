namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown for when no version is available.
  /// </summary>
  public class BiosNoValidVersionFound : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BiosNoValidVersionFound"/> class.
    /// </summary>
    public BiosNoValidVersionFound()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosNoValidVersionFound"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public BiosNoValidVersionFound(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BiosNoValidVersionFound"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public BiosNoValidVersionFound(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
