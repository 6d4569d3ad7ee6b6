using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Licensing
{
    /// <summary>
    /// Reads the machine's hardware ids and builds the fingerprint that a licence key is made for.
    /// Each part is read through WMI where it works, else from what the system shows in /sys and /proc.
    /// </summary>
    public class HardwareInfo
    {
        public static readonly HardwareInfo Instance = new HardwareInfo();

        public readonly object SyncRoot = new object();

        bool cacheEnabled = true;
        readonly Dictionary<string, string> cache = new Dictionary<string, string>();

        public void SetCacheEnabled(bool enabled)
        {
            cacheEnabled = enabled;
            if (!enabled)
                cache.Clear();
        }

        public string BuildFingerprint(bool cpu, bool bios, bool board, bool network, bool disk, bool video)
        {
            StringBuilder parts = new StringBuilder();
            if (cpu) parts.Append("CPU>").Append(Part("Win32_Processor", "ProcessorId", "/proc/cpuinfo:model name"));
            if (bios) parts.Append("BIOS>").Append(Part("Win32_BIOS", "SerialNumber", "/sys/class/dmi/id/bios_vendor", "/sys/class/dmi/id/bios_version", "/sys/class/dmi/id/bios_date"));
            if (board) parts.Append("BASE>").Append(Part("Win32_BaseBoard", "SerialNumber", "/sys/class/dmi/id/board_vendor", "/sys/class/dmi/id/board_name", "/sys/class/dmi/id/product_uuid"));
            if (network) parts.Append("MAC>").Append(Part("Win32_NetworkAdapterConfiguration", "MACAddress", "mac"));
            if (disk) parts.Append("DISK>").Append(Part("Win32_DiskDrive", "SerialNumber", "/etc/machine-id", "/proc/partitions"));
            if (video) parts.Append("VIDEO>").Append(Part("Win32_VideoController", "Name", "/sys/class/drm", "/proc/driver/nvidia/version"));
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(parts.ToString()));
                string hex = BitConverter.ToString(hash, 0, 16).Replace("-", "");
                return string.Join("-", Enumerable.Range(0, 8).Select(i => hex.Substring(i * 4, 4)));
            }
        }

        string Part(string wmiClass, string wmiProperty, params string[] sources)
        {
            string key = wmiClass + "." + wmiProperty;
            string value;
            if (cacheEnabled && cache.TryGetValue(key, out value))
                return value;
            value = ReadWmi(wmiClass, wmiProperty) ?? string.Join("|", sources.Select(ReadSource));
            if (cacheEnabled)
                cache[key] = value;
            return value;
        }

        static string ReadWmi(string wmiClass, string wmiProperty)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + wmiProperty + " FROM " + wmiClass))
                {
                    return string.Join("|", searcher.Get().Cast<ManagementBaseObject>()
                        .Select(o => Convert.ToString(o[wmiProperty])).Where(v => v != ""));
                }
            }
            catch (Exception)
            {
                // No WMI on this system (Mono throws NotImplementedException).
                return null;
            }
        }

        static string ReadSource(string source)
        {
            try
            {
                if (source == "mac")
                    return string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .Select(n => n.GetPhysicalAddress().ToString()).OrderBy(m => m));
                string[] fileAndField = source.Split(':');
                if (Directory.Exists(source))
                    return string.Join(",", Directory.GetFileSystemEntries(source).Select(Path.GetFileName).OrderBy(n => n));
                if (!File.Exists(fileAndField[0]))
                    return "";
                string[] lines = File.ReadAllLines(fileAndField[0]);
                if (fileAndField.Length == 1)
                    return string.Join(" ", lines).Trim();
                return lines.Where(l => l.StartsWith(fileAndField[1])).Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault() ?? "";
            }
            catch (Exception)
            {
                // An unreadable part (no rights, no such device) counts as empty.
                return "";
            }
        }
    }
}
