namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventAppUpgrade.
  /// </summary>
  [XmlRoot(ElementName = "DSAAppUpgradeEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventAppUpgrade : TelemetryEventAppBase
  {
    /// <summary>
    /// Gets or sets PreviousDSAVersion.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string PreviousDSAVersion { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppUpgrade"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventAppUpgrade()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppUpgrade"/> class.
    /// Initializing ctor.
    /// </summary>
    /// <param name="previousVersion">previous version.</param>
    /// <param name="result">         operation result, fail/success.</param>
    /// <param name="source">         operation source source.</param>
    /// <param name="version">        version of desired conversation.</param>
    public TelemetryEventAppUpgrade(string previousVersion, string result, TelemetryInstallerType source, string version)
      : base(result, source, version)
    {
      EventId = TelemetryEventIds.AppUpgrade;
      PreviousDSAVersion = previousVersion;
    }
  }
}
