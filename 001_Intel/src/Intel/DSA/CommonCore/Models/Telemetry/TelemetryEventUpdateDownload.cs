namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventUpdateDownload.
  /// </summary>
  [XmlRoot(ElementName = "DSAUpdateDownloadEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventUpdateDownload : TelemetryEventBase
  {
    /// <summary>
    /// Gets or sets the UpdateDetails.
    /// </summary>
    public TelemetryUpdateDetails Details { get; set; }

    /// <summary>
    /// Gets or sets the AssociationId.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string AssociationId { get; set; }

    /// <summary>
    /// Gets or sets the SubEvents.
    /// </summary>
    [XmlIgnore]
    public List<TelemetryEventUpdateDetail> SubEvents { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateDownload"/> class. 
    /// Default ctor.
    /// </summary>
    public TelemetryEventUpdateDownload()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateDownload"/> class.
    /// Update details ctor.
    /// </summary>
    /// <param name="details">desired telemetry details.</param>
    /// <param name="version">version of desired conversation.</param>
    public TelemetryEventUpdateDownload(TelemetryUpdateDetails details, string version)
      : base(version)
    {
      EventId = TelemetryEventIds.UpdateDownload;
      Details = details;

      AssociationId = Guid.NewGuid().ToString();
      SubEvents = new List<TelemetryEventUpdateDetail>();

      // always add these since they're required per standard NVP.
      foreach (var data in Details.MatchingHardware)
      {
        SubEvents.Add(new TelemetryEventUpdateDetail(data, AssociationId, "Hardware"));
      }

      foreach (var data in Details.MatchingSoftware)
      {
        SubEvents.Add(new TelemetryEventUpdateDetail(data, AssociationId, "Software"));
      }

      foreach (var data in Details.AdditionalMatching)
      {
        SubEvents.Add(new TelemetryEventUpdateDetail(data, AssociationId, "Additional"));
      }
    }
  }
}
