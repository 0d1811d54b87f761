namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventUpdateInstall.
  /// </summary>
  [XmlRoot(ElementName = "DSAUpdateInstallEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventUpdateInstall : TelemetryEventUpdateDownload
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateInstall"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventUpdateInstall()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateInstall"/> class.
    /// Update details ctor.
    /// </summary>
    /// <param name="details">desired telemetry details.</param>
    /// <param name="version">version of desired conversation.</param>
    public TelemetryEventUpdateInstall(TelemetryUpdateDetails details, string version)
      : base(details, version)
    {
      EventId = TelemetryEventIds.UpdateInstall;
    }
  }
}
