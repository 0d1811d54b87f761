namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventAppInstall.
  /// </summary>
  [XmlRoot(ElementName = "DSAAppInstallEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventAppInstall : TelemetryEventAppBase
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppInstall"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryEventAppInstall()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppInstall"/> class.
    /// Initializing ctor.
    /// </summary>
    /// <param name="result">     operation result, fail/success.</param>
    /// <param name="source">     operation source source.</param>
    /// <param name="version">    version of desired conversation.</param>
    public TelemetryEventAppInstall(string result, TelemetryInstallerType source, string version)
      : base(result, source, version)
    {
      EventId = TelemetryEventIds.AppInstall;
    }
  }
}
