using DSAServiceCore.Models;
using System;
using System.Collections.Generic;

namespace DSAServiceCore.Interfaces
{
    public interface IDevicesSource
    {
        List<MutableDevice> EnumerateDevices(List<Exception> exceptions);
    }
}
