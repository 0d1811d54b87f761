using System.Xml.Serialization;
using Intel.DSA.CommonCore.Helpers;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
  /// <summary>
  /// TelemetryBase.
  /// </summary>
  [XmlRoot(ElementName = "DSAEvent", Namespace = "https://www.intel.com")]
  public class TelemetryBase
  {
    private string _dsaVersion;

    /// <summary>
    /// Gets or sets OS.
    /// </summary>
    public TelemetryOSDetails OS { get; set; }

    /// <summary>
    /// Gets or sets DSAVersion.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DSAVersion
    {
      get
      {
        return _dsaVersion;
      }
      set
      {
        _dsaVersion = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryBase"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryBase()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryBase"/> class. 
    /// Message ctor.
    /// </summary>
    /// <param name="version">version of desired conversation.</param>
    public TelemetryBase(string version)
      : this()
    {
      OS = new TelemetryOSDetails();

      DSAVersion = version;
    }
  }
}
