using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DSAServiceCore.Models
{
    public class Device
    { // Store final version of all interop data into a local instance.
        // We keep Device as a separate class from MutableDevice
        //   in order to make it easy to populate strings as strings rather than string references
        //   without causing duplication of data in memory.
        // We previously found that not doing this caused exorbitant amounts of memory use during
        //   repeated scans.  This class may, therefore, have no purpose in the future.

        public Device(MutableDevice device)
        {
            DeviceId = device.DeviceId;

            HardwareIds = new ReadOnlyCollection<string>(device.HardwareIds);
            CompatibleIds = new ReadOnlyCollection<string>(device.CompatibleIds);
            ClassGuid = device.ClassGuid;
            Name = device.Name;
            Description = device.Description;
            Manufacturer = device.Manufacturer;
            Type = device.Type;
            IsPresent = device.IsPresent;

            ParentDeviceId = device.ParentDeviceId;
            IsRemovable = device.IsRemovable;
            ChildrenDeviceIds = new ReadOnlyCollection<string>(device.ChildrenDeviceIds);

            var driversTemp = new List<Driver>(device.Drivers.Count);
            foreach (var mutableDriver in device.Drivers)
            {
                driversTemp.Add(new Driver(mutableDriver));
            }

            Drivers = new ReadOnlyCollection<Driver>(driversTemp);
            IsComposite = device.IsComposite;
        }

        public string DeviceId { get; private set; }

        public ReadOnlyCollection<string> HardwareIds { get; private set; }
        public ReadOnlyCollection<string> CompatibleIds { get; private set; }
        public string ClassGuid { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string Manufacturer { get; private set; }
        public uint Type { get; private set; }
        public bool IsPresent { get; set; }

        public string ParentDeviceId { get; private set; }
        public ReadOnlyCollection<string> ChildrenDeviceIds { get; private set; }
        public bool IsRemovable { get; set; }
        public ReadOnlyCollection<Driver> Drivers { get; private set; }
        public bool IsComposite { get; private set; }
    }
}
