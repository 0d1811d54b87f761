// Stand-in for DSA's native interop (DSACoreInterop), which enumerates devices through Windows' device manager
// and can't be had here: it reads the devices from the XML file that DSA_DEVICES_FILE names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DSACoreInterop
{
    public class DeviceEnumerator
    {
        private const string DevicesFileVariable = "DSA_DEVICES_FILE";

        public List<Device> EnumerateDevices(List<Exception> exceptions)
        {
            try
            {
                string path = Environment.GetEnvironmentVariable(DevicesFileVariable)
                    ?? throw new InvalidOperationException(DevicesFileVariable + " is not set");
                using (var stream = File.OpenRead(path))
                {
                    return (List<Device>)new XmlSerializer(typeof(List<Device>), new XmlRootAttribute("Devices")).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                exceptions.Add(ex);
                return new List<Device>();
            }
        }
    }
}
