namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventAppBase.
  /// </summary>
  [XmlRoot(ElementName = "DSAAppInstallEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventAppBase : TelemetryEventBase
  {
    /// <summary>
    /// Gets or sets Result.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Result { get; set; }

    /// <summary>
    /// Gets or sets Source.
    /// </summary>
    public int Source { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppBase"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventAppBase()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventAppBase"/> class.
    /// Initializing ctor.
    /// </summary>
    /// <param name="result">     operation result, fail/success.</param>
    /// <param name="source">     operation source source.</param>
    /// <param name="version">    version of desired conversation.</param>
    public TelemetryEventAppBase(string result, TelemetryInstallerType source, string version)
      : base(version)
    {
      Result = result;
      Source = (int)source;
    }
  }
}
