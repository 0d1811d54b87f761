using DSAServiceCore.Controllers.Computer;
using DSAServiceCore.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Interop = DSACoreInterop;

namespace Tests
{
    public class DeviceControllerTests
    {
        /// <summary>
        /// The DeviceId is the hardware ID plus a \1 instance part, and the device holds that one
        /// hardware ID.
        /// </summary>
        private static MutableDevice Device(string hardwareId)
        {
            var device = new MutableDevice { DeviceId = hardwareId + @"\1" };
            device.HardwareIds.Add(hardwareId);
            return device;
        }

        /// <summary>
        /// The source returns a fresh list of the given devices on each call and reports no
        /// exceptions.
        /// </summary>
        private static DeviceController ControllerOver(params MutableDevice[] devices)
        {
            var source = new DevicesSource();
            source.SetEnumerateDevices(exceptions => devices.ToList());
            return new DeviceController { DevicesSource = source };
        }

        [Theory]
        [InlineData(false, new[] { @"SCSI\Disk" })]
        [InlineData(true, new[] { @"SCSI\Disk", @"IDE\DiskST500" })]
        public async Task StorageDevicesAreScsiAndOnWindows7Ide(bool isWindows7, string[] expected)
        {
            // The PCI device is never a storage device. The IDE disk counts only on Windows 7.
            var controller = ControllerOver(Device(@"SCSI\Disk"), Device(@"IDE\DiskST500"), Device(@"PCI\VEN_8086&DEV_9A49"));

            List<MutableDevice> devices = await controller.GetStorageDevices(isWindows7);

            // Devices are expected in the order the source gave them.
            Assert.Equal(expected, devices.Select(d => d.HardwareIds[0]));
        }

        [Fact]
        public async Task DevicesComeBackWithWhatCouldBeRead()
        {
            var interopDevice = new Interop.Device { DeviceId = @"PCI\VEN_8086&DEV_9A49\1", Name = "Intel(R) Graphics" };
            interopDevice.HardwareIds.Add(@"PCI\VEN_8086&DEV_9A49");
            interopDevice.Drivers.Add(new Interop.DeviceDriver { Description = "no version, no date" });
            var unreadable = Device(@"USB\VID_8087&PID_0026"); // no interop device: its drivers can't be read

            // The MutableDevice made from an interop device can read its drivers. The other is
            // still returned.
            List<MutableDevice> devices = await ControllerOver(new MutableDevice(interopDevice), unreadable).GetDevices();

            Assert.Equal(2, devices.Count);
            MutableDriver driver = Assert.Single(devices[0].Drivers);
            Assert.Equal("no version, no date", driver.Description);
            // A missing version stays null, while a missing date becomes DateTime.MinValue.
            Assert.Null(driver.Version);
            Assert.Equal(DateTime.MinValue, driver.ReleaseDate);
            Assert.Empty(devices[1].Drivers);
            // Comparison IDs are set even when no driver could be read.
            Assert.Equal(new[] { @"USB\VID_8087&PID_0026" }, devices[1].HardwareIdsForComparison);
        }

        [Fact]
        public void DeviceIdsAreNormalizedAndSplit()
        {
            Assert.Null(DeviceController.NormalizeDeviceId(null));
            // Whitespace counts as no ID.
            Assert.Null(DeviceController.NormalizeDeviceId(" "));
            Assert.Equal(@"PCI\VEN_8086", DeviceController.NormalizeDeviceId(@"PCI\VEN_8086"));
            // Only the first two backslash segments are kept.
            Assert.Equal(@"PCI\VEN_8086&DEV_9A49", DeviceController.NormalizeDeviceId(@"PCI\VEN_8086&DEV_9A49\3&11583659\0"));

            // "ROOT" has no backslash, so it has no namespace part.
            Assert.Null(DeviceController.GetDeviceNamespace("ROOT"));
            Assert.Null(DeviceController.GetDeviceIdPart1(null));
            Assert.Equal("USB", DeviceController.GetDeviceNamespace(@"USB\VID_8087&PID_0026\5"));
            Assert.Equal("PID_0026", DeviceController.GetDeviceIdPart2(@"USB\VID_8087&PID_0026\5"));
            // The second segment has only two &-pieces, so part 3 is null.
            Assert.Null(DeviceController.GetDeviceIdPart3(@"USB\VID_8087&PID_0026\5"));
        }

        [Fact]
        public void HardwareIdsForComparisonAreTheIntelMatchesMostSpecificFirst()
        {
            var device = new MutableDevice();
            device.HardwareIds.AddRange(new[]
            {
                @"PCI\VEN_8086&DEV_9A49&CC_030000",
                @"PCI\VEN_8086&DEV_9A49&SUBSYS_22128086&REV_01",
                @"pci\ven_8086&dev_9a49&subsys_22128086",
                @"PCI\VEN_10EC&DEV_8168",
                @"USB\VID_8087&PID_0026&REV_0002"
            });

            new DeviceController().SetHardwareIdsForComparison(device);

            // The VEN_10EC ID is dropped and the CC_ ID does not appear as given. Case is kept.
            // IDs come ordered by part count, most first, with ties in input order.
            Assert.Equal(new[]
            {
                @"PCI\VEN_8086&DEV_9A49&SUBSYS_22128086&REV_01",
                @"pci\ven_8086&dev_9a49&subsys_22128086",
                @"USB\VID_8087&PID_0026&REV_0002",
                @"PCI\VEN_8086&DEV_9A49"
            }, device.HardwareIdsForComparison);
        }
    }
}
