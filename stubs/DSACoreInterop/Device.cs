// Stand-in for DSA's native interop device (DSACoreInterop): a device as the devices file describes it.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DSACoreInterop
{
    public class Device
    {
        public string DeviceId { get; set; }
        public string ClassGuidString { get; set; }
        [XmlArrayItem("Id")]
        public List<string> HardwareIds { get; set; } = new List<string>();
        [XmlArrayItem("Id")]
        public List<string> CompatibleIds { get; set; } = new List<string>();
        public string Name { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public uint Type { get; set; }
        public bool IsPresent { get; set; }
        public string Parent { get; set; }
        [XmlArrayItem("Id")]
        public List<string> Children { get; set; } = new List<string>();
        public bool IsRemovable { get; set; }
        [XmlArrayItem("Driver")]
        public List<DeviceDriver> Drivers { get; set; } = new List<DeviceDriver>();

        public List<DeviceDriver> EnumerateDrivers(List<Exception> exceptions)
        {
            return Drivers;
        }
    }
}
