// Stand-in for WMI (System.Management), which Mono does not implement: the four classes that
// EquipmentCodeTool asks for are read from this machine's /sys and /proc. Only the members the
// program calls are here.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_bios":
                    return Instances("SerialNumber", ReadText("/sys/class/dmi/id/product_serial") ?? ReadText("/sys/class/dmi/id/board_serial"));
                case "win32_processor":
                    return Instances("ProcessorId", ProcessorId());
                case "win32_networkadapterconfiguration":
                    return Instances("MacAddress", Directory.Exists("/sys/class/net")
                        ? Directory.GetDirectories("/sys/class/net").Where(d => Path.GetFileName(d) != "lo")
                            .Select(d => ReadText(Path.Combine(d, "address"))).Where(m => m != null && m != "00:00:00:00:00:00")
                            .Select(m => m.ToUpperInvariant()).ToArray()
                        : new string[0]);
                case "win32_physicalmedia":
                    return Instances("SerialNumber", Directory.Exists("/sys/block")
                        ? Directory.GetDirectories("/sys/block").Select(d => ReadText(Path.Combine(d, "device", "serial"))).ToArray()
                        : new string[0]);
                // An unknown class name gives an empty collection here, whereas WMI throws a
                // ManagementException.
                default:
                    return new ManagementObjectCollection(new List<ManagementObject>());
            }
        }

        private static ManagementObjectCollection Instances(string propertyName, params string[] values)
        {
            return new ManagementObjectCollection(values.Select(v => new ManagementObject(propertyName, v)).ToList());
        }

        /// <summary>
        /// Two words as WMI shows them: one from the vendor and feature flags, one from the
        /// family/model/stepping signature, all from /proc/cpuinfo.
        /// </summary>
        private static string ProcessorId()
        {
            string cpuinfo = ReadText("/proc/cpuinfo");
            if (cpuinfo == null)
                return null;
            string Field(string name) => cpuinfo.Split('\n').Where(l => l.StartsWith(name)).Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault();
            string family = Field("cpu family"), model = Field("model\t"), stepping = Field("stepping"), vendor = Field("vendor_id") ?? Field("CPU implementer");
            if (family == null && vendor == null)
                return null;
            int.TryParse(family, out int f);
            int.TryParse(model, out int m);
            int.TryParse(stepping, out int s);
            // WMI takes ProcessorId from CPUID. Here the second word is packed from /proc/cpuinfo
            // in CPUID's family, model and stepping layout, and the first is an FNV-1a hash of the
            // vendor and flags text, so the result need not match what Windows reports.
            int signature = ((f > 15 ? f - 15 : 0) << 20) | ((m >> 4) << 16) | ((f > 15 ? 15 : f) << 8) | ((m & 15) << 4) | (s & 15);
            uint flagsHash = 2166136261;
            foreach (char c in (vendor ?? "") + Field("flags"))
                flagsHash = (flagsHash ^ c) * 16777619;
            return flagsHash.ToString("X8") + signature.ToString("X8");
        }

        private static string ReadText(string path)
        {
            try
            {
                string text = File.ReadAllText(path).Trim();
                return text.Length == 0 ? null : text;
            }
            catch
            {
                return null;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string propertyName, string value)
        {
            // Each object carries only the one property its class was asked for, so any other
            // name, such as Name, throws through the indexer, though WMI returns it.
            properties[propertyName] = new PropertyData(value);
        }

        public PropertyDataCollection Properties => new PropertyDataCollection(properties);
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties;

        internal PropertyDataCollection(Dictionary<string, PropertyData> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// A name the class doesn't have throws, as WMI does ("Not found").
        /// </summary>
        public PropertyData this[string propertyName]
        {
            get
            {
                if (!properties.TryGetValue(propertyName, out PropertyData data))
                    throw new ManagementException("Not found");
                return data;
            }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
