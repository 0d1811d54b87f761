namespace Intel.DSA.CommonCore.Models.Telemetry
{
  using System.Xml.Serialization;

  /// <summary>
  /// TelemetryEventUpdateDetail.
  /// </summary>
  [XmlRoot(ElementName = "DSAUpdateDetailEvent", Namespace = "https://www.intel.com")]
  public class TelemetryEventUpdateDetail : TelemetryEventBase
  {
    /// <summary>
    /// Gets or sets the AssociationId.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string AssociationId { get; set; }

    /// <summary>
    /// Gets or sets the Data.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Data { get; set; }

    /// <summary>
    /// Gets or sets the MatchingType.
    /// Used to indicate what hte data is.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string MatchingType { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateDetail"/> class.
    /// Default ctor.
    /// </summary>
    public TelemetryEventUpdateDetail()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEventUpdateDetail"/> class.
    /// Update details ctor.
    /// </summary>
    /// <param name="data">        the update data display string for this detail object.</param>
    /// <param name="associatedId">the unique update id to link this detail with its parent.</param>
    /// <param name="matchingType">the matching type for the data.</param>
    public TelemetryEventUpdateDetail(string data, string associatedId, string matchingType)
      : base(null)
    {
      EventId = TelemetryEventIds.UpdateDetail;
      AssociationId = associatedId;
      Data = data;
      MatchingType = matchingType;
    }
  }
}
