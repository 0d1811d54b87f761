namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventBase.
  /// </summary>
  [XmlRoot(ElementName = "DSAEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventBase : TelemetryBase
  {
    /// <summary>
    /// Gets or sets EventId.
    /// </summary> 
    [XmlIgnore]
    public TelemetryEventIds EventId { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventBase"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventBase()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventBase"/> class. 
    /// Message ctor.
    /// </summary>
    /// <param name="version">version of desired conversation.</param>
    public TelemetryEventBase(string version)
      : base(version)
    {
    }
  }
}
