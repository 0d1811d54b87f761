using DSAServiceCore.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DSAServiceCore.Interfaces
{
    public interface IDevices
    {
        Task<List<MutableDevice>> GetDevices();
        /// <summary>
        /// On Windows 7 the storage devices take IDE ones beside SCSI.
        /// </summary>
        Task<List<MutableDevice>> GetStorageDevices(bool isWindows7);
    }
}
