namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventAppUninstall.
  /// </summary>
  [XmlRoot(ElementName = "DSAAppUninstallEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventAppUninstall : TelemetryEventAppBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppUninstall"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventAppUninstall()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppUninstall"/> class. 
    /// Initializing ctor.
    /// </summary>
    /// <param name="result">     operation result, fail/success.</param>
    /// <param name="source">     operation source source.</param>
    /// <param name="version">    version of desired conversation.</param>
    public TelemetryEventAppUninstall(string result, TelemetryInstallerType source, string version)
      : base(result, source, version)
    {
      EventId = TelemetryEventIds.AppUninstall;
    }
  }
}
