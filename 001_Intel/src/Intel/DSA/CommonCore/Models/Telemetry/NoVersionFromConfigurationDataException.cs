using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// Thrown when no version is available from configuration data.
  /// </summary>
  public class NoVersionFromConfigurationDataException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromConfigurationDataException"/> class.
    /// </summary>
    public NoVersionFromConfigurationDataException()
      : base(string.Empty)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromConfigurationDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    public NoVersionFromConfigurationDataException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NoVersionFromConfigurationDataException"/> class.
    /// </summary>
    /// <param name="message">set message string value.</param>
    /// <param name="inner">inner exception.</param>
    public NoVersionFromConfigurationDataException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
