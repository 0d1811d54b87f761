/*
 * Describes one update for telemetry: the source and previous versions and dates, component type,
 * file name and size, action, duration and result. Both dates are stored as nullable DateTime and
 * exchanged as invariant M/d/yyyy strings. The three matching lists are kept for in-memory use
 * only.
 */
using Intel.DSA.CommonCore.Helpers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
    public class TelemetryUpdateDetails
    {
        #region "Properties"
        [XmlElement(IsNullable = true)]
        public String SourceId { get; set; }

        [XmlElement(IsNullable = true)]
        public String SourceVersion { get; set; }

        private DateTime? _sourceDate = null;
        [XmlElement(IsNullable = true)]
        public String SourceDate { get { return _sourceDate.HasValue ? Common.GetInvariantDateString(_sourceDate.Value) : null; }
            // Setting null clears the date. Any other string must match M/d/yyyy or XmlConvert
            // throws, so "12/31/2020" parses but "2020-12-31" does not. PreviousDate follows the
            // same rule.
            set { _sourceDate = value != null ? Common.GetInvariantDate(value) : (DateTime?)null; } }

        [XmlElement(IsNullable = true)]
        public String ComponentType { get; set; }

        [XmlElement(IsNullable = true)]
        public String FileName { get; set; }

        public long FileSize { get; set; }

        /// <summary>
        /// XmlIgnore keeps this list and the other two matching lists out of the XML. The
        /// constructor starts each one as an empty list instead of null.
        /// </summary>
        [XmlIgnore]
        public List<String> MatchingHardware { get; set; }

        [XmlIgnore]
        public List<String> MatchingSoftware { get; set; }

        [XmlIgnore]
        public List<String> AdditionalMatching { get; set; }

        [XmlElement(IsNullable = true)]
        public String PreviousVersion { get; set; }

        private DateTime? _previousDate = null;
        [XmlElement(IsNullable = true)]
        public String PreviousDate
        {
            get { return _previousDate.HasValue ? Common.GetInvariantDateString(_previousDate.Value) : null; }
            set { _previousDate = value != null ? Common.GetInvariantDate(value) : (DateTime?)null; }
        }

        [XmlElement(IsNullable = true)]
        public String Action { get; set; }

        public long Duration { get; set; }

        [XmlElement(IsNullable = true)]
        public String Result { get; set; }
        #endregion

        #region "Constructors"
        public TelemetryUpdateDetails() : base()
        {
            MatchingHardware = new List<String>();
            MatchingSoftware = new List<String>();
            AdditionalMatching = new List<String>();
        }
        #endregion
    }
}
