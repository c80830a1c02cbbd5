using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace LANTENO.Utils.IdentifyComputer
{
    /// <summary>
    /// Identifies this computer from its hardware: processor, BIOS and main board (WMI) on
    /// Windows, the machine id and main board elsewhere, and, only when asked, the MAC address of
    /// the first network adapter. The parts are hashed with SHA-256 and the first 16 bytes are
    /// given as eight groups of four hex digits, e.g. "1A2B-3C4D-5E6F-7081-92A3-B4C5-D6E7-F809".
    /// A part that can't be read counts as empty.
    /// </summary>
    public static class Fingerprint
    {
        public static string Value(bool includeMacAddress)
        {
            StringBuilder sb = new StringBuilder();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                sb.Append("CPU >> " + Wmi("Win32_Processor", "ProcessorId"));
                sb.Append("\nBIOS >> " + Wmi("Win32_BIOS", "Manufacturer") + Wmi("Win32_BIOS", "SerialNumber"));
                sb.Append("\nBASE >> " + Wmi("Win32_BaseBoard", "Manufacturer") + Wmi("Win32_BaseBoard", "Product") + Wmi("Win32_BaseBoard", "SerialNumber"));
            }
            else
            {
                sb.Append("ID >> " + ReadFirst("/etc/machine-id", "/var/lib/dbus/machine-id"));
                sb.Append("\nBASE >> " + ReadFirst("/sys/class/dmi/id/board_vendor") + ReadFirst("/sys/class/dmi/id/board_name"));
            }
            if (includeMacAddress)
                sb.Append("\nMAC >> " + MacAddress());

            byte[] hash;
            using (var sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
            }
            string hex = BitConverter.ToString(hash, 0, 16).Replace("-", "");
            return string.Join("-", Enumerable.Range(0, 8).Select(i => hex.Substring(i * 4, 4)));
        }

        /// <summary>
        /// First non-empty value of the property over the instances of the WMI class.
        /// </summary>
        private static string Wmi(string wmiClass, string property)
        {
            try
            {
                using (var mc = new ManagementClass(wmiClass))
                using (var instances = mc.GetInstances())
                {
                    foreach (ManagementObject mo in instances)
                    {
                        var value = mo[property]?.ToString().Trim();
                        if (!string.IsNullOrEmpty(value))
                            return value;
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        private static string ReadFirst(params string[] paths)
        {
            foreach (var path in paths)
            {
                try
                {
                    if (File.Exists(path))
                    {
                        var value = File.ReadAllText(path).Trim();
                        if (!string.IsNullOrEmpty(value))
                            return value;
                    }
                }
                catch (Exception)
                {
                }
            }
            return string.Empty;
        }

        private static string MacAddress()
        {
            try
            {
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .OrderBy(n => n.Id)
                    .FirstOrDefault();
                return nic?.GetPhysicalAddress().ToString() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
