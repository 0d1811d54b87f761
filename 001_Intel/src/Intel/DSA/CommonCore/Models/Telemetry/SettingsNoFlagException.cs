namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when the DL tries to get an app setting flag that doesn't exist.
  /// </summary>
  public class SettingsNoFlagException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsNoFlagException"/> class.
    /// </summary>
    public SettingsNoFlagException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsNoFlagException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SettingsNoFlagException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsNoFlagException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SettingsNoFlagException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
