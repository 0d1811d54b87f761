namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using Intel.DSA.CommonCore.Helpers;

  /// <summary>
  /// TelemetryDeviceDetails.
  /// </summary>
  public class TelemetryDeviceDetails
  {
    private string _deviceIdNamespace;
    private string _deviceIdPart1;
    private string _deviceIdPart2;
    private string _deviceIdPart3;
    private string _deviceIdPart4;
    private string _name;
    private string _description;
    private string _parentDeviceId;
    private string _manufacturer;
    private string _classGuid;

    /// <summary>
    /// Gets or sets Key.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Key { get; set; }

    /// <summary>
    /// Gets or sets DeviceIdNamespace.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DeviceIdNamespace
    {
      get
      {
        return _deviceIdNamespace;
      }
      set
      {
        _deviceIdNamespace = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets DeviceIdPart1.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DeviceIdPart1
    {
      get
      {
        return _deviceIdPart1;
      }
      set
      {
        _deviceIdPart1 = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets DeviceIdPart2.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DeviceIdPart2
    {
      get
      {
        return _deviceIdPart2;
      }
      set
      {
        _deviceIdPart2 = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets DeviceIdPart3.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DeviceIdPart3
    {
      get
      {
        return _deviceIdPart3;
      }
      set
      {
        _deviceIdPart3 = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets DeviceIdPart4.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string DeviceIdPart4
    {
      get
      {
        return _deviceIdPart4;
      }
      set
      {
        _deviceIdPart4 = (value != null ? value.RemoveNewLines().Truncate(20) : null);
      }
    }

    /// <summary>
    /// Gets or sets Name.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = (value != null ? value.RemoveNewLines().Truncate(100) : null);
      }
    }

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
    /// Gets or sets HardwareIds.
    /// </summary>
    private List<string> HardwareIds { get; set; }

    /// <summary>
    /// Gets or sets CompatibleIds.
    /// </summary>
    private List<string> CompatibleIds { get; set; }

    /// <summary>
    /// Gets or sets ParentDeviceId.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string ParentDeviceId
    {
      get
      {
        return _parentDeviceId;
      }
      set
      {
        _parentDeviceId = (value != null ? value.RemoveNewLines().Truncate(75) : null);
      }
    }

    /// <summary>
    /// Gets or sets and ChildrenDeviceIds.
    /// </summary>
    private List<string> ChildrenDeviceIds { get; set; }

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
    /// Gets or sets ClassGUID.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string ClassGUID
    {
      get
      {
        return _classGuid;
      }
      set
      {
        _classGuid = (value != null ? value.RemoveNewLines().Truncate(38) : null);
      }
    }

    /// <summary>
    /// Gets or sets DeviceType.
    /// </summary>
    public uint DeviceType { get; set; }

    /// <summary>
    /// Gets or sets DeviceStatus.
    /// </summary>
    public uint DeviceStatus { get; set; }

    /// <summary>
    /// Gets or sets Properties.
    /// </summary>
    public List<TelemetryProperty> Properties { get; set; }

    /// <summary>
    /// Gets or sets DriverDetails.
    /// </summary>
    public List<TelemetryDriverDetails> Drivers { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryDeviceDetails"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryDeviceDetails()
    {
      Properties = new List<TelemetryProperty>();
      Drivers = new List<TelemetryDriverDetails>();
      HardwareIds = new List<string>();
      CompatibleIds = new List<string>();
      ChildrenDeviceIds = new List<string>();
    }

    /// <summary>
    /// El wrapper to add a hardware id.
    /// </summary>
    /// <param name="hardwareId">hardrwareId to add.</param>
    public void AddHardwareId(string hardwareId)
    {
      HardwareIds.Add(hardwareId != null ? hardwareId.RemoveNewLines().Truncate(80) : null);
    }

    /// <summary>
    /// El wrapper to add a compatibleId.
    /// </summary>
    /// <param name="compatibleId">compatibleId to add.</param>
    public void AddCompatibleId(string compatibleId)
    {
      CompatibleIds.Add(compatibleId != null ? compatibleId.RemoveNewLines().Truncate(80) : null);
    }

    /// <summary>
    /// El wrapper to add a childDeviceId.
    /// </summary>
    /// <param name="childDeviceId">childDeviceId to add.</param>
    public void AddChildDeviceId(string childDeviceId)
    {
      ChildrenDeviceIds.Add(childDeviceId != null ? childDeviceId.RemoveNewLines().Truncate(75) : null);
    }
  }
}
