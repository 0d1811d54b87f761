using DSACoreInterop;
using DSAServiceCore.Interfaces;
using DSAServiceCore.Models;
using Intel.DSA.CommonCore.Helpers;
using static Intel.DSA.CommonCore.Global;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DSAServiceCore.Controllers.Computer
{
    /// <summary>
    /// Each instance enumerates devices only once and caches them in _devices, so later scans reuse
    /// the same MutableDevice objects. The delegates below default to hardware detection and can be
    /// replaced before the first scan.
    /// </summary>
    public class DeviceController : IDevices
    { // Device is a logical component (e.g. a network card, a disk controller, or a USB device).

        #region fields (with setters)
        private Func<Task<List<MutableDevice>>> _getDevices;
        public void SetGetDevices(Func<Task<List<MutableDevice>>> getDevices)
        {
            _getDevices = getDevices;
        }

        private Func<bool, Task<List<MutableDevice>>> _getStorageDevices;
        public void SetGetStorageDevices(Func<bool, Task<List<MutableDevice>>> getStorageDevices)
        {
            _getStorageDevices = getStorageDevices;
        }

        private Action<List<MutableDevice>> _getDrivers;
        public void SetGetDrivers(Action<List<MutableDevice>> getDrivers)
        {
            _getDrivers = getDrivers;
        }

        /// <summary>
        /// Null until the first EnumerateDevices call. It is never reset afterwards.
        /// </summary>
        private List<MutableDevice> _devices;

        public IDevicesSource DevicesSource { private get; set; }
        #endregion

        #region fields (no setters)
        private readonly object _enumerateLock = new object();

        /// <summary>
        /// Holds one list per device from the latest driver pass. In each entry, Item1 true is
        /// logged as an error and false as a warning, Item2 is the message, and Item3 is an
        /// optional exception.
        /// </summary>
        private ConcurrentBag<List<Tuple<bool, string, Exception>>> _driversErrors;
        #endregion

        public DeviceController()
        {
            // set defaults, which can be changed later for testing or new implementations
            _getDevices = GetDevices_HardwareDetectionAsync;
            _getStorageDevices = GetStorageDevices_HardwareDetectionAsync;
            _getDrivers = GetDrivers_HardwareDetection;
            DevicesSource = new DevicesSource();
        }

        public async Task<List<MutableDevice>> GetDevices()
        {
            return await _getDevices.Invoke();
        }

        public async Task<List<MutableDevice>> GetStorageDevices(bool isWindows7)
        {
            return await _getStorageDevices.Invoke(isWindows7);
        }

        /// <summary>
        /// This function serves two purposes:
        /// 1) Simplifies code within the scan loop, and
        /// 2) Acts as an integration point for tests that wish to replace
        ///     hard-coded logic with conditions set by the test.
        /// </summary>
        /// <returns></returns>
        private Task<List<MutableDevice>> GetDevices_HardwareDetectionAsync()
        {
            return Task.Run(() => GetDevices_HardwareDetection());
        }
        private List<MutableDevice> GetDevices_HardwareDetection()
        {
            lock (_enumerateLock)
            { // one scan at a time: both scans load the same device objects and fill the drivers' error bag
                // EnumerateDevices takes _enumerateLock again. C# locks are re-entrant on the same
                // thread, so this does not deadlock.
                EnumerateDevices();

                // now, trim the list down to only the included hardware IDs
                List<MutableDevice> includedDevices = _devices.Where(d => IncludeDevice(d)).ToList();

                // This must finish before _getDrivers, because reading drivers clears
                // InteropDevice and FinishLoadingInteropData then loads nothing but
                // HardwareIdsForComparison. Each device is touched by one thread only.
                Parallel.ForEach(includedDevices, device =>
                {
                    FinishLoadingInteropData(device);
                });

                // go extract driver data
                _getDrivers(includedDevices);

                return includedDevices;
            }
        }

        private Task<List<MutableDevice>> GetStorageDevices_HardwareDetectionAsync(bool isWindows7)
        {
            return Task.Run(() =>
            {
                if (isWindows7)
                { // on Windows 7, scan using both criteria
                    return GetStorageDevices_HardwareDetection(d => IsScsiDevice(d) || IsIdeDevice(d));
                }
                else
                { // on Windows 8+, just scan using one criterion
                    return GetStorageDevices_HardwareDetection(d => IsScsiDevice(d));
                }
            });
        }
        private List<MutableDevice> GetStorageDevices_HardwareDetection(Func<MutableDevice, bool> deviceTest)
        {
            lock (_enumerateLock)
            { // one scan at a time: both scans load the same device objects and fill the drivers' error bag
                // Unlike the general scan, devices here are chosen by deviceTest alone, not by
                // IncludeDevice.
                EnumerateDevices();

                // now, trim the list down to only the included hardware IDs
                List<MutableDevice> includedDevices = _devices.Where(d => deviceTest(d)).ToList();

                Parallel.ForEach(includedDevices, device =>
                {
                    FinishLoadingInteropData(device);
                });

                // go extract driver data
                _getDrivers(includedDevices);

                return includedDevices;
            }
        }

        private void EnumerateDevices()
        {
            lock (_enumerateLock)
            { // enumerate once, and once only, even if called from two threads
                if (null == _devices)
                {
                    var exceptions = new List<Exception>();
                    _devices = DevicesSource.EnumerateDevices(exceptions);
                    // Exceptions from the source are only logged. Whatever list it returned is
                    // cached regardless.
                    foreach (var exception in exceptions)
                    {
                        Logging.TraceError("Exception from EnumerateDevices", exception, GetType());
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first segment, e.g. "A" for "A\B&amp;C\E". Returns null when the ID does not
        /// reduce to exactly two non-empty segments.
        /// </summary>
        public static string GetDeviceNamespace(string deviceId)
        {
            var parts = GetDeviceIdParts(deviceId);
            if (parts == null)
            {
                return null;
            }

            return parts[0];
        }

        /// <summary>
        /// Parts 1-4 are the '&amp;'-separated fields of the second segment. For "A\B&amp;C\E",
        /// Part1 is "B", Part2 is "C", and Part3 and Part4 are null.
        /// </summary>
        public static string GetDeviceIdPart1(string deviceId)
        {
            return GetDeviceIdPart(deviceId, 0);
        }

        public static string GetDeviceIdPart2(string deviceId)
        {
            return GetDeviceIdPart(deviceId, 1);
        }

        public static string GetDeviceIdPart3(string deviceId)
        {
            return GetDeviceIdPart(deviceId, 2);
        }

        public static string GetDeviceIdPart4(string deviceId)
        {
            return GetDeviceIdPart(deviceId, 3);
        }

        public static string NormalizeDeviceId(string deviceId)
        { // this function makes it easy to test for matching devices when we
            // don't have access to part 4 of device ID because we don't have elevated privileges
            if (String.IsNullOrWhiteSpace(deviceId))
            {
                return null;
            }

            // Drops the third and later segments, so "A\B&C\E" becomes "A\B&C". IDs with one or
            // two segments come back unchanged, even with an empty segment such as "A\".
            var parts = deviceId.Split('\\');
            if (parts.Length < 3)
            {
                return deviceId;
            }

            return String.Join("\\", parts[0], parts[1]);
        }

        // is this a device that we should catalog in our device list?
        // note that driver information may not be available to DSA for all devices,
        //  but that is a driver problem, not a problem with the policy of which devices
        //  to include in the HE-KB device list.
        public bool IncludeDevice(MutableDevice device)
        {
            // Pattern order does not affect the result, since any match on any hardware ID
            // includes the device. A device with no hardware IDs is skipped.
            foreach (var hwIdRegex in CrossSolutionCommon.IncludedHardwareIdPatterns)
            { // "hwIdRegex" stands for "a hardware device pattern we care about and want to report to HE-KB"
                foreach (string hardwareId in device.HardwareIds)
                {
                    if (hwIdRegex.IsMatch(hardwareId))
                    {
                        return true; // go ahead and catalog it
                    }
                }
            }

            return false; // skip this device
        }

        public bool IsScsiDevice(MutableDevice device)
        {
            foreach (var hardwareId in device.HardwareIds)
            {
                // The prefix test ignores case, so "scsi\disk" also counts.
                if (hardwareId.StartsWith("SCSI\\", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsIdeDevice(MutableDevice device)
        {
            foreach (var hardwareId in device.HardwareIds)
            {
                if (hardwareId.StartsWith("IDE\\", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        // This function can't be private because of how we're calling it in scanning loop,
        //  but make sure only to call it from the scanning loop.  (There's nothing here that
        //  prevents erroneous calls, but it's tested in the scanning loop only.)
        public void SetHardwareIdsForComparison(MutableDevice device)
        {
            // set up device.HardwareIdsForComparison
            var usingHardwareIds = new List<string>();
            foreach (var hwIdRegex in CrossSolutionCommon.IncludedHardwareIdPatterns)
            {
                // "hwIdRegex" stands for "a hardware device pattern we care about and want to report to HE-KB"
                foreach (string hardwareId in device.HardwareIds)
                {
                    // Only the matched text is kept, not the whole hardware ID, and each distinct
                    // match is kept once.
                    Match m = hwIdRegex.Match(hardwareId);
                    if (m.Success)
                    {
                        if (!usingHardwareIds.Contains(m.Value))
                        {
                            usingHardwareIds.Add(m.Value);
                        }
                    }
                }
            }

            // The '&' count is the length lost by removing them, so "A&B&C" (2) sorts before "A&B"
            // (1). OrderByDescending is stable, so ties keep pattern-then-ID order. The list is
            // replaced, not appended to, so repeated calls do not pile up entries.
            device.HardwareIdsForComparison = usingHardwareIds.OrderByDescending(hardwareId => hardwareId.Length - hardwareId.Replace("&", "").Length).ToList();
            // TAKE NOTE: in the hardware device IDs returned, we are ORDERING descending BY NUMBER OF "&" CHARACTERS OCCURRING.
        }

        private void GetDrivers_HardwareDetection(List<MutableDevice> devices)
        {
            // A fresh bag is created for every pass. Replacing it is done while both callers hold
            // _enumerateLock.
            _driversErrors = new ConcurrentBag<List<Tuple<bool, string, Exception>>>();

            // parallel loop because GetDriversByDevice is slow:
            //  profiling showed 96% of detection time in parallelizable calls
            //  to internal calls to SetupDiBuildDriverInfoList() and SetupDiEnumDriverInfo(), tested on Windows 10.
            //  the actual work is off in the bowels of SetupApi.dll, not in DSA business logic, so this could be a
            //  Microsoft problem to solve.
            Parallel.ForEach(devices, GetDriversByDevice_HardwareDetection);

            // Logging happens on this thread after the parallel loop, with one device's messages
            // kept together. Order across devices follows the bag, not the device list.
            foreach (var collection in _driversErrors)
            {
                foreach (var tuple in collection)
                {
                    if (tuple.Item1)
                    {
                        if (null != tuple.Item3)
                        {
                            Logging.TraceError(tuple.Item2, tuple.Item3, GetType());
                        }
                        else
                        {
                            Logging.TraceError(tuple.Item2, GetType());
                        }
                    }
                    else
                    {
                        Logging.TraceWarning(tuple.Item2, GetType());
                    }
                }
            }
        }

        private void GetDriversByDevice_HardwareDetection(MutableDevice device)
        { // try/finally block to release resource... never let your task fail with unexpected exceptions
            // This list is local to one device's task, so it needs no locking. It reaches the
            // shared bag only in finally, exactly once per device, even on an early return.
            var errors = new List<Tuple<bool, string, Exception>>();
            try
            {
                if (null == device.InteropDevice)
                {
                    errors.Add(new Tuple<bool, string, Exception>(true,
                        "InteropDevice is null for device " + device.DeviceId, null));
                    return;
                }

                var driverExceptions = new List<Exception>();
                List<DeviceDriver> drivers;
                try
                {
                    // Exceptions reported in driverExceptions do not stop the pass, and drivers
                    // returned alongside them are still added. A throw adds no drivers at all.
                    drivers = device.InteropDevice.EnumerateDrivers(driverExceptions);
                }
                catch (Exception ex)
                {
                    errors.Add(new Tuple<bool, string, Exception>(true, "EnumerateDrivers failed for device " + device.DeviceId, ex));
                    return;
                }

                foreach (var thrownException in driverExceptions)
                {
                    errors.Add(new Tuple<bool, string, Exception>(true,
                        "Exception from EnumerateDrivers for device " + device.DeviceId, thrownException));
                }

                foreach (DeviceDriver iDriver in drivers)
                {
                    if (null == iDriver)
                    {
                        errors.Add(new Tuple<bool, string, Exception>(true, "Null driver for device " + device.DeviceId, null));
                        continue;
                    }

                    // A missing release date becomes DateTime.MinValue plus a warning. A missing
                    // version leaves Version unset plus a warning. The driver is kept either way.
                    var driver = new MutableDriver
                    {
                        Description = iDriver.Description,
                        InfFile = iDriver.InfFile,
                        Manufacturer = iDriver.Manufacturer,
                        ReleaseDate = iDriver.ReleaseDate ?? DateTime.MinValue,
                        IsInstalled = iDriver.IsInstalled,
                    };

                    if (null != iDriver.Version)
                    {
                        driver.Version = new Version(iDriver.Version.Major, iDriver.Version.Minor,
                            iDriver.Version.Build, iDriver.Version.Revision);
                    }
                    else
                    {
                        errors.Add(new Tuple<bool, string, Exception>(false, "Null version for driver '" + driver.Description + "' for device " + device.DeviceId, null));
                    }

                    if (null == iDriver.ReleaseDate)
                    {
                        errors.Add(new Tuple<bool, string, Exception>(false, "Null release date for driver '" + driver.Description + "' for device " + device.DeviceId, null));
                    }

                    device.Drivers.Add(driver);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Tuple<bool, string, Exception>(true, "Exception enumerating drivers for device " + device.DeviceId, ex));
            }
            finally
            {
                // This is released even after a failure. A later scan of the same cached device
                // then finds InteropDevice null, loads nothing in FinishLoadingInteropData, and
                // records an error here.
                device.InteropDevice = null;
                _driversErrors.Add(errors);
            }
        }
        private static string[] GetDeviceIdParts(string deviceId)
        { // Return all parts of device ID string, excluding "USB\"
            var normalizedDeviceId = NormalizeDeviceId(deviceId);
            if (null == normalizedDeviceId)
            {
                return null;
            }

            // RemoveEmptyEntries together with the exact-two check makes IDs like "A" or "A\"
            // return null.
            var parts = normalizedDeviceId.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries); // exclude "USB\" from both ends of the split
            if (parts.Length != 2)
            {
                return null;
            }

            return parts;
        }

        private static string GetDeviceIdPart(string deviceId, int partIndex)
        {
            var parts = GetDeviceIdParts(deviceId);
            if (null == parts)
            {
                return null;
            }

            // partIndex is zero-based. A field past the end gives null rather than throwing.
            var part2Parts = parts[1].Split('&');
            if (part2Parts.Length > partIndex)
            {
                return part2Parts[partIndex];
            }

            return null;
        }

        private void FinishLoadingInteropData(MutableDevice device)
        { // remember, must call this before we release the InteropDevice instance to the garbage collector
            if (null != device.InteropDevice)
            { // load required fields
                device.Name = CrossSolutionCommon.FixSymbols(device.InteropDevice.Name);

                // load optional fields
                foreach (string id in device.InteropDevice.CompatibleIds)
                {
                    device.CompatibleIds.Add(string.Copy(id));
                }

                device.Description = device.InteropDevice.Description != null ? string.Copy(device.InteropDevice.Description) : null;
                device.Manufacturer = device.InteropDevice.Manufacturer != null ? string.Copy(device.InteropDevice.Manufacturer) : null;
                device.Type = device.InteropDevice.Type;
                device.IsPresent = device.InteropDevice.IsPresent;

                device.ParentDeviceId = device.InteropDevice.Parent;
                foreach (string id in device.InteropDevice.Children)
                {
                    device.ChildrenDeviceIds.Add(string.Copy(id));
                }

                // IsComposite below reads CompatibleIds, so it must stay after the loop that fills
                // them.
                device.IsRemovable = device.InteropDevice.IsRemovable;

                // A "composite" device is a single device that acts as multiple devices.
                //  For example, a camera might be a single device that acts as both a still image recorder and video recorder.
                device.IsComposite = device.CompatibleIds.Contains("USB\\COMPOSITE", StringComparer.OrdinalIgnoreCase);
            }

            // we set this up outside the if block above because sometimes interop fails to produce a valid InteropDevice instance,
            //  but we may still need hardware IDs for comparison to survive.
            SetHardwareIdsForComparison(device);
        }
    }
}
