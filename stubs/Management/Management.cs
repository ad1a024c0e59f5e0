// Stand-in for WMI (System.Management), which Mono does not have: there new ManagementClass(...)
// throws NotImplementedException. It answers what SystemId asks, from this machine:
// win32_processor's ProcessorId from the first processor in /proc/cpuinfo, and
// win32_logicaldisk's VolumeSerialNumber from the file system id of the drive's root.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string _Path;

        public ManagementClass(string path)
        {
            _Path = path;
        }

        /// <summary>
        /// One instance, the first processor for win32_processor.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            var managementObject = new ManagementObject(_Path);
            managementObject.Get();
            return new ManagementObjectCollection(new[] {managementObject});
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly IEnumerable<ManagementObject> _Objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            _Objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _Objects.GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        private static readonly string[] _ProcessorKeys =
        {
            "vendor_id", "cpu family", "model", "stepping",
            "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision"
        };

        private readonly string _ClassName;
        private readonly string _Key;

        /// <summary>
        /// A path is a class name, or a class name with its key, for example
        /// win32_logicaldisk.deviceid="/:".
        /// </summary>
        public ManagementObject(string path)
        {
            var dot = path.IndexOf('.');
            _ClassName = dot < 0 ? path : path.Substring(0, dot);
            _Key = dot < 0 ? null : path.Substring(path.IndexOf('=') + 1).Trim('"');
            Properties = new PropertyDataCollection();
        }

        public PropertyDataCollection Properties { get; private set; }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        public void Get()
        {
            if (string.Equals(_ClassName, "win32_processor", StringComparison.OrdinalIgnoreCase))
                Properties.Add("ProcessorId", GetProcessorId());
            else if (string.Equals(_ClassName, "win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
                // The device id is the drive with a colon appended, "/:" for the root drive.
                Properties.Add("VolumeSerialNumber", GetVolumeSerialNumber(_Key.TrimEnd(':')));
            else
                throw new NotSupportedException(_ClassName);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// 16 hex digits: the first 8 bytes of the MD5 of the first processor's identification
        /// lines in /proc/cpuinfo (vendor, family, model, stepping on x86; implementer,
        /// architecture, variant, part, revision on ARM), each line ending in "\n".
        /// </summary>
        private static string GetProcessorId()
        {
            var lines = File.ReadLines("/proc/cpuinfo")
                .TakeWhile(line => line.Length > 0)
                .Where(line => _ProcessorKeys.Contains(line.Split(':')[0].Trim()));
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.ASCII.GetBytes(string.Concat(lines.Select(line => line + "\n"))));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int statfs(string path, byte[] buffer);

        /// <summary>
        /// 8 hex digits: the first 32-bit word of the file system id (statfs f_fsid), which
        /// `stat -f` shows as the first half of its ID.
        /// </summary>
        private static string GetVolumeSerialNumber(string root)
        {
            // struct statfs on 64-bit Linux: f_type and f_bsize (a word each), five 64-bit counts,
            // then f_fsid; 256 bytes hold all of it.
            var buffer = new byte[256];
            if (statfs(root, buffer) != 0)
                throw new IOException(string.Format("statfs '{0}' failed with error {1}", root, Marshal.GetLastWin32Error()));
            return BitConverter.ToUInt32(buffer, 2 * IntPtr.Size + 5 * 8).ToString("X8");
        }
    }

    public class PropertyDataCollection
    {
        // WMI property names are case-insensitive: SystemId asks for "processorID".
        private readonly Dictionary<string, PropertyData> _Properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return _Properties[propertyName]; }
        }

        internal void Add(string propertyName, object value)
        {
            _Properties[propertyName] = new PropertyData {Value = value};
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
