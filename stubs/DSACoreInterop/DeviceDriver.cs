// Stand-in for DSA's native interop driver (DSACoreInterop): a driver as the devices file describes it.
using System;
using System.Xml.Serialization;

namespace DSACoreInterop
{
    public class DeviceDriver
    {
        public string Description { get; set; }
        public string InfFile { get; set; }
        public string Manufacturer { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public bool IsInstalled { get; set; }

        [XmlIgnore]
        public Version Version { get; set; }

        // the version as the file writes it, such as 27.20.100.8935
        [XmlElement("Version")]
        public string VersionText
        {
            get { return Version?.ToString(); }
            set { Version = value != null ? Version.Parse(value) : null; }
        }
    }
}
