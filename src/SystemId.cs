/*
 * Builds a machine identifier from the processor ID and the volume serial number of the first
 * ready drive, both queried through WMI, and caches it for the process. UniqueSystemId computes it
 * once under a lock, with double-checked reads of a volatile field. Any failure throws and leaves
 * the cache empty, so the next read tries again.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace RENVADEX.CRM.SDK.Core
{
    public class SystemId
    {
        private static readonly object _Lock = new object();
        private static volatile string _UniqueSystemId = string.Empty;
        public static string UniqueSystemId
        {
            get
            {
                if (!(string.IsNullOrEmpty(_UniqueSystemId))) return _UniqueSystemId;

                lock (_Lock)
                {
                    if (string.IsNullOrEmpty(_UniqueSystemId))
                        return _UniqueSystemId = GetUniqueSystemId();
                }
                return _UniqueSystemId;
            }
        }
        private static string GetCPUID()
        {
            string cpuInfo = String.Empty;
            var mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Only the first processor instance is read; this check stops the loop once a
                // non-empty ID has been taken.
                if (cpuInfo != String.Empty)
                {
                    break;
                }
                cpuInfo = mo.Properties["processorID"].Value.ToString();
            }
            if (cpuInfo == String.Empty)
                throw (new Exception("No CPU Found"));

            return cpuInfo;
        }

        private static string GetVolumeSerial(string drive)
        {
            var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + ":\"");
            disk.Get();
            string volumeSerial = disk["VolumeSerialNumber"].ToString();
            disk.Dispose();
            return volumeSerial;
        }

        private static string GetFirstDrive()
        {

            string firstDrive = String.Empty;
            foreach (var compDrive in DriveInfo.GetDrives().Where(compDrive => compDrive.IsReady))
            {
                firstDrive = compDrive.RootDirectory.ToString();
                break;
            }
            if (firstDrive == string.Empty) throw (new Exception("No Drive Found"));

            // RootDirectory gives a value like "C:\", which is trimmed to "C" because the WMI key
            // appends the colon itself.
            if (firstDrive.EndsWith(":\\"))
                firstDrive = firstDrive.Substring(0, firstDrive.Length - 2);

            return firstDrive;
        }

        private static string GetUniqueSystemId()
        {
            string finalKey;
            string firstDrive = GetFirstDrive();
            string volSerial = GetVolumeSerial(firstDrive);
            string cpuid = GetCPUID();
            // Takes the CPU ID from index 13 to the end, then characters 1–4, then the volume
            // serial, then characters 4–7. The ID must be at least 13 characters long or Substring
            // throws.
            finalKey = cpuid.Substring(13) + cpuid.Substring(1, 4) + volSerial + cpuid.Substring(4, 4);

            return finalKey;
        }     
    }
}
