namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using Intel.DSA.CommonCore.Helpers;

  /// <summary>
  /// TelemetryApplicationDetails.
  /// </summary>
  public class TelemetryApplicationDetails
  {
    private string _description;
    private string _guid;
    private string _version;
    private DateTime? _installDate;

    /// <summary>
    /// Gets or sets Description.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        _description = (value != null ? value.RemoveNewLines().Truncate(100) : null);
      }
    }

    /// <summary>
    /// Gets or sets GUID.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string GUID
    {
      get
      {
        return _guid;
      }
      set
      {
        _guid = (value != null ? value.RemoveNewLines().Truncate(38) : null);
      }
    }

    /// <summary>
    /// Gets or sets Version.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Version
    {
      get
      {
        return _version;
      }
      set
      {
        _version = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets InstallDate.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string InstallDate
    {
      get
      {
        return _installDate.HasValue ? _installDate.Value.GetInvariantDateString() : null;
      }
      set
      {
        _installDate = value != null ? (DateTime?)value.GetInvariantDate() : null;
      }
    }

    /// <summary>
    /// Gets or sets Properties.
    /// </summary>
    public List<TelemetryProperty> Properties { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryApplicationDetails"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryApplicationDetails()
    {
      Properties = new List<TelemetryProperty>();
    }
  }
}
