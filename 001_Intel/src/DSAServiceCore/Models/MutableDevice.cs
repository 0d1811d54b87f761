using System.Collections.Generic;
using CoreInterop = DSACoreInterop;

namespace DSAServiceCore.Models
{
    public class MutableDevice
    {
        public MutableDevice()
        {
            CommonConstructor();
        }

        public MutableDevice(CoreInterop.Device interopDevice)
        {
            CommonConstructor();

            InteropDevice = interopDevice;
            LoadRequiredFields();
        }

        private void CommonConstructor()
        {
            HardwareIds = new List<string>();
            CompatibleIds = new List<string>();
            ChildrenDeviceIds = new List<string>();
            Drivers = new List<MutableDriver>();
            HardwareIdsForComparison = new List<string>();
        }

        private void LoadRequiredFields()
        { // Load into as new instances of strings rather than using references.  
            // If this class holds references to the main instances of strings,
            //   then the memory is not eligible for garbage collection, and
            //   the entire app balloons in memory requirement over time.

            DeviceId = string.Copy(InteropDevice.DeviceId);

            ClassGuid = InteropDevice.ClassGuidString != null ? string.Copy(InteropDevice.ClassGuidString) : null;

            foreach (string id in InteropDevice.HardwareIds)
            {
                HardwareIds.Add(string.Copy(id));
            }
        }

        public string DeviceId { get; set; }

        public List<string> HardwareIds { get; private set; }
        public List<string> CompatibleIds { get; private set; }
        public string ClassGuid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public uint Type { get; set; }
        public bool IsPresent { get; set; }

        public string ParentDeviceId { get; set; }
        public List<string> ChildrenDeviceIds { get; set; }
        public bool IsRemovable { get; set; }
        public List<MutableDriver> Drivers { get; private set; }

        public CoreInterop.Device InteropDevice { get; set; }
        public List<string> HardwareIdsForComparison { get; set; }
        public bool IsComposite { get; set; }
    }
}
