/*
 * Scans devices through a fresh DeviceController, turns each device and its drivers into telemetry
 * records, and passes the finished snapshot to the global telemetry recorder. Device IDs are split
 * into a namespace plus up to four '&'-separated pieces of their second segment. Parent and child
 * IDs are cut to their first two backslash-separated segments. Within each device, drivers whose
 * hashed unique ID repeats are kept only once.
 */
using DSAServiceCore.Controllers.Computer;
using DSAServiceCore.Models;
using Intel.DSA.CommonCore;
using Intel.DSA.CommonCore.Controllers.Network;
using Intel.DSA.CommonCore.Helpers;
using Intel.DSA.CommonCore.Models.Telemetry;
using Intel.DSA.CommonCore.Rules.Controllers.Computer;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DSAServiceCore.Controllers
{
    public class DcaIntegrationController
    {
        public DcaIntegrationController()
        {
            // Defaults to true; callers can clear it before GetAllHardwareInfo, which passes it to
            // RecordSnapshot.
            UseSecureDirectory = true;
        }

        public bool UseSecureDirectory { get; set; }

        public async Task GetAllHardwareInfo()
        {
            // A new instance enumerates again, because DeviceController caches its device list per
            // instance once filled.
            var deviceController = new DeviceController();

            // Only devices matching the included hardware ID patterns come back, with their driver
            // data already loaded.
            List<MutableDevice> allDevices = await deviceController.GetDevices();

            // transform data for telemetry
            //  -- we're duplicating data here because we don't want to modify existing dca code,
            //       which has existed since long before the telemetry class was added.
            //       in the future, we could rework existing dca code to do the work of the snapshot creation
            //       rather than waiting until we have the data and tranforming it afterward.
            var snapshot = new TelemetrySnapshot();
            foreach (var mutableDevice in allDevices)
            {
                // Example: "USB\VID_1234&PID_5678\X" normalizes to "USB\VID_1234&PID_5678", giving
                // namespace "USB", Part1 "VID_1234", Part2 "PID_5678", and null for Part3 and
                // Part4. An ID without a backslash gives null for every part. ClassGuid is
                // formatted with braces.
                var telemetryDevice = new TelemetryDeviceDetails
                {
                    Key = SecurityController.CalculateTelemetryHash(mutableDevice.DeviceId),
                    DeviceIdNamespace = DeviceController.GetDeviceNamespace(mutableDevice.DeviceId),
                    DeviceIdPart1 = DeviceController.GetDeviceIdPart1(mutableDevice.DeviceId),
                    DeviceIdPart2 = DeviceController.GetDeviceIdPart2(mutableDevice.DeviceId),
                    DeviceIdPart3 = DeviceController.GetDeviceIdPart3(mutableDevice.DeviceId),
                    DeviceIdPart4 = DeviceController.GetDeviceIdPart4(mutableDevice.DeviceId),
                    Name = mutableDevice.Name,
                    Description = mutableDevice.Description,
                    ClassGUID = mutableDevice.ClassGuid != null ? new Guid(mutableDevice.ClassGuid).ToString("B") : null,
                    ParentDeviceId = DeviceController.NormalizeDeviceId(mutableDevice.ParentDeviceId),
                    DeviceType = mutableDevice.Type,
                    DeviceStatus = (uint)(mutableDevice.IsPresent ? TelemetryDeviceStatus.Connected : TelemetryDeviceStatus.Disconnected),
                    Manufacturer = mutableDevice.Manufacturer
                };
                foreach (var hardwareId in mutableDevice.HardwareIds)
                {
                    telemetryDevice.AddHardwareId(hardwareId);
                }

                foreach (var compatibleId in mutableDevice.CompatibleIds)
                {
                    telemetryDevice.AddCompatibleId(compatibleId);
                }

                foreach (var childDeviceId in mutableDevice.ChildrenDeviceIds)
                {
                    telemetryDevice.AddChildDeviceId(DeviceController.NormalizeDeviceId(childDeviceId));
                }

                // Used only as a set of driver keys for this device; the values are never read.
                var loadedUniqueDrivers = new Dictionary<string, object>();
                foreach (var driver in mutableDevice.Drivers)
                {
                    TelemetryDriverDetails telemetryDriver = new TelemetryDriverDetails
                    {
                        Key = SecurityController.CalculateTelemetryHash(DriverController.DriverUniqueId(new Driver(driver))),
                        Description = driver.Description,
                        Manufacturer = driver.Manufacturer,
                        Version = driver.Version?.ToString(),
                        ReleaseDate = driver.ReleaseDate.ToString(Common.XML_DATE_FORMAT), // consistent with general formatting used in this application
                        DriverStatus = (uint)(driver.IsInstalled ? TelemertryDriverStatus.Installed : TelemertryDriverStatus.Available),
                    };

                    // Identical drivers hash to the same Key, so only the first one listed is
                    // added.
                    if (!loadedUniqueDrivers.ContainsKey(telemetryDriver.Key)) // first of possibly multiple identical instances of the driver
                    {
                        loadedUniqueDrivers.Add(telemetryDriver.Key, null);
                        telemetryDevice.Drivers.Add(telemetryDriver);
                    }
                }

                snapshot.Devices.Add(telemetryDevice);
            }

            // Recorded once, after every device has been converted.
            Global.Telemetry.RecordSnapshot(snapshot, UseSecureDirectory);
        }
    }
}
