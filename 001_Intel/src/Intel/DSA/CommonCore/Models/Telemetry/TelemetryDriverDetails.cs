namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using Intel.DSA.CommonCore.Helpers;

  /// <summary>
  /// TelemetryDriverDetails.
  /// </summary>
  public class TelemetryDriverDetails
  {
    private string _description;
    private string _manufacturer;
    private string _version;
    private DateTime? _releaseDate;

    /// <summary>
    /// Gets or sets Key.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Key { get; set; }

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
    /// Gets or sets Manufacturer.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Manufacturer
    {
      get
      {
        return _manufacturer;
      }
      set
      {
        _manufacturer = (value != null ? value.RemoveNewLines().Truncate(40) : null);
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
    /// Gets or sets ReleaseDate.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string ReleaseDate
    {
      get
      {
        return _releaseDate.HasValue ? _releaseDate.Value.GetInvariantDateString() : null;
      }
      set
      {
        _releaseDate = value != null ? (DateTime?)value.GetInvariantDate() : null;
      }
    }

    /// <summary>
    /// Gets or sets DriverStatus.
    /// </summary>
    public uint DriverStatus { get; set; }

    /// <summary>
    /// Gets or sets Properties.
    /// </summary>
    public List<TelemetryProperty> Properties { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryDriverDetails"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryDriverDetails()
    {
      Properties = new List<TelemetryProperty>();
    }
  }
}
