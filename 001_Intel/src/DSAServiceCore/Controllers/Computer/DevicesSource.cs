/*
 * Supplies device lists from a function that can be swapped at run time; by default it reads
 * devices through the interop enumerator and wraps each one as a MutableDevice.
 */
using DSACoreInterop;
using DSAServiceCore.Interfaces;
using DSAServiceCore.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DSAServiceCore.Controllers.Computer
{
    public class DevicesSource : IDevicesSource
    {
        /// <summary>
        /// Set by the constructor, and replaced only by SetEnumerateDevices.
        /// </summary>
        private Func<List<Exception>, List<MutableDevice>> _enumerateDevices;

        public void SetEnumerateDevices(Func<List<Exception>, List<MutableDevice>> enumerateDevices)
        {
            // Passing null here makes every later EnumerateDevices call throw a
            // NullReferenceException.
            _enumerateDevices = enumerateDevices;
        }

        public List<MutableDevice> EnumerateDevices(List<Exception> exceptions)
        {
            return _enumerateDevices(exceptions);
        }

        public DevicesSource()
        {
            _enumerateDevices = EnumerateDevices_Interop;
        }

        private static List<MutableDevice> EnumerateDevices_Interop(List<Exception> exceptions)
        {
            var interopEnumerator = new DeviceEnumerator();
            // The caller's exceptions list is handed straight to the interop enumerator.
            List<DSACoreInterop.Device> interopDevices = interopEnumerator.EnumerateDevices(exceptions);

            // convert to mutable devices (not strictly required =D)
            var devices = new List<MutableDevice>(interopDevices.Count);
            devices.AddRange(interopDevices.Select(interopDevice => new MutableDevice(interopDevice)));

            return devices;
        }
    }
}
