namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;

  /// <summary>
  /// Thrown when the DL tries to set an app setting to a value that doesn't exist.
  /// </summary>
  public class SettingsSetFailedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsSetFailedException"/> class.
    /// </summary>
    public SettingsSetFailedException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsSetFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public SettingsSetFailedException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsSetFailedException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public SettingsSetFailedException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
