/*
 * Holds one telemetry snapshot of the machine, which XmlSerializer writes with DSASnapshot as the
 * root element. It records a timestamp fixed at construction, the locale, system, motherboard and
 * BIOS identification, and lists of device and application details. String setters clean and
 * shorten their input. The BIOS date is kept as a nullable DateTime but exposed as an invariant
 * M/d/yyyy string, so the XML reads the same under any culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Helpers;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
    [XmlRoot("DSASnapshot", Namespace = "https://www.vendor.example")]
    public class TelemetrySnapshot : TelemetryBase
    {
        #region "Properties"
        /// <summary>
        /// The field is readonly, so only the constructor can change it, and it sets the field to
        /// local time from DateTime.Now.
        /// </summary>
        private readonly DateTime _timestamp = default(DateTime);
        [XmlElement(IsNullable = true)]
        public String Timestamp { get { return _timestamp.ToString(TelemetryController.XML_TIMESTAMP_FORMAT, CultureInfo.InvariantCulture); }
            // XmlSerializer writes only public properties that have a setter, so this empty set
            // keeps Timestamp in the output. During deserialization, a value read back is dropped,
            // and the construction time is kept.
            set { } }

        private String _locale = null;
        [XmlElement(IsNullable = true)]
        public String Locale
        {
            get { return _locale; }
            set { _locale = value?.RemoveNewLines().Truncate(10); }
        }

        private String _systemManufacturer = null;
        [XmlElement(IsNullable = true)]
        public String SystemManufacturer
        {
            get { return _systemManufacturer; }
            set { _systemManufacturer = value?.RemoveNewLines().Truncate(40); }
        }

        private String _systemModel = null;
        [XmlElement(IsNullable = true)]
        public String SystemModel
        {
            get { return _systemModel; }
            set { _systemModel = value?.RemoveNewLines().Truncate(40); }
        }

        private String _motherboardManufacturer = null;
        [XmlElement(IsNullable = true)]
        public String MotherboardManufacturer
        {
            get { return _motherboardManufacturer; }
            set { _motherboardManufacturer = value?.RemoveNewLines().Truncate(40); }
        }

        private String _motherboardModel = null;
        [XmlElement(IsNullable = true)]
        public String MotherboardModel
        {
            get { return _motherboardModel; }
            set { _motherboardModel = value?.RemoveNewLines().Truncate(40); }
        }

        private String _motherboardVersion = null;
        [XmlElement(IsNullable = true)]
        public String MotherboardVersion
        {
            get { return _motherboardVersion; }
            set { _motherboardVersion = value?.RemoveNewLines().Truncate(25); }
        }

        public bool IsIntelSystem { get; set; }

        [XmlElement(IsNullable = true)]
        public String IntelSystemId { get; set; }

        private String _biosVersionRaw = null;
        [XmlElement(IsNullable = true)]
        public String BIOSVersionRaw
        {
            get { return _biosVersionRaw; }
            set { _biosVersionRaw = value?.RemoveNewLines().Truncate(25); }
        }

        private String _biosVersionDisplay = null;
        [XmlElement(IsNullable = true)]
        public String BIOSVersionDisplay
        {
            get { return _biosVersionDisplay; }
            set { _biosVersionDisplay = value?.RemoveNewLines().Truncate(25); }
        }

        private DateTime? _biosDate = null;
        [XmlElement(IsNullable = true)]
        public String BIOSDate
        {
            // For example, a BIOS date of 7 March 2019 gives "3/7/2019". The setter parses with
            // XmlConvert in the same format, so any non-null string not in M/d/yyyy form throws.
            // The time of day is lost on the round trip.
            get { return _biosDate.HasValue ? Common.GetInvariantDateString(_biosDate.Value) : null; }
            set { _biosDate = value != null ? Common.GetInvariantDate(value) : (DateTime?)null; }
        }

        public List<TelemetryDeviceDetails> Devices { get; set; }

        public List<TelemetryApplicationDetails> Applications { get; set; }
        #endregion

        #region "Constructors"
        public TelemetrySnapshot() : base()
        {
            // Devices and Applications start as empty lists instead of null, so callers can add
            // entries right away.
            _timestamp = DateTime.Now;
            Devices = new List<TelemetryDeviceDetails>();
            Applications = new List<TelemetryApplicationDetails>();
        }
        #endregion
    }
}
