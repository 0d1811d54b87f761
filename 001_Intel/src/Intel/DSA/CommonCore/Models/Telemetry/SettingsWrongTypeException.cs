namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when the DL tries to set an app setting that does exist, but is not of the correct type.
  /// </summary>
  public class SettingsWrongTypeException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsWrongTypeException"/> class.
    /// </summary>
    public SettingsWrongTypeException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsWrongTypeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SettingsWrongTypeException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsWrongTypeException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SettingsWrongTypeException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
