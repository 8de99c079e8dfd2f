/*
 * Gathers details of the local machine. These are the MAC and IPv4 of the first active
 * non-loopback network card, the host's IPv4, and CPU, disk, memory, screen and OS data read
 * through WMI. Every WMI lookup goes through QueryWmi, which swallows errors and returns an empty
 * list. Each public method therefore checks the count and falls back to a .NET value such as the
 * machine name or OS version, or to an empty string. GetNetCard is shared by the MAC and card IP
 * methods, and GetIP falls back to the card IP when DNS gives nothing usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 本机信息（登录、上传单据时记录终端）。取不到WMI信息时用.NET能取到的值代替
    /// </summary>
    public static class ComputerHelper
    {
        /// <summary>
        /// 第一块在用网卡的MAC地址，形如 00-1A-2B-3C-4D-5E
        /// </summary>
        public static string GetNetCardMac()
        {
            NetworkInterface card = GetNetCard();
            if (card == null)
            {
                return string.Empty;
            }
            // Each address byte becomes two upper-case hex digits joined by hyphens; bytes 0, 26
            // and 43 give 00-1A-2B.
            return string.Join("-", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")).ToArray());
        }

        /// <summary>
        /// 第一块在用网卡的IPv4地址
        /// </summary>
        public static string GetNetCardIP()
        {
            NetworkInterface card = GetNetCard();
            if (card == null)
            {
                return string.Empty;
            }
            // Only the first InterNetwork (IPv4) unicast address on the card is used, so a card
            // with only IPv6 addresses yields an empty string.
            UnicastIPAddressInformation address = card.GetIPProperties().UnicastAddresses
                .FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? string.Empty : address.Address.ToString();
        }

        /// <summary>
        /// 本机主机名解析出的IPv4地址
        /// </summary>
        public static string GetIP()
        {
            try
            {
                // The DNS step skips loopback addresses and takes the first remaining IPv4 address
                // in resolver order.
                IPAddress address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                return address == null ? GetNetCardIP() : address.ToString();
            }
            catch (SocketException)
            {
                // A resolver failure is not surfaced; the card-based address is tried instead, and
                // that may itself be empty.
                return GetNetCardIP();
            }
        }

        /// <summary>
        /// 所有CPU的编号（逗号分隔）
        /// </summary>
        public static string GetCpuID()
        {
            List<string> ids = QueryWmi("Win32_Processor", "ProcessorId");
            // With several processors the ProcessorId values are joined by commas. When WMI
            // returns none, the machine name is returned instead of an identifier.
            return ids.Count > 0 ? string.Join(",", ids.ToArray()) : Environment.MachineName;
        }

        /// <summary>
        /// 第一个CPU的编号
        /// </summary>
        public static string GetOnlyCpuID()
        {
            List<string> ids = QueryWmi("Win32_Processor", "ProcessorId");
            // Same query as GetCpuID, keeping only the first value.
            return ids.Count > 0 ? ids[0] : Environment.MachineName;
        }

        /// <summary>
        /// CPU名称
        /// </summary>
        public static string GetCpuName()
        {
            List<string> names = QueryWmi("Win32_Processor", "Name");
            // PROCESSOR_IDENTIFIER may be unset, hence the fallback to an empty string.
            return names.Count > 0 ? names[0] : (Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? string.Empty);
        }

        /// <summary>
        /// 第一块硬盘的序列号
        /// </summary>
        public static string GetFirstHardDisks()
        {
            // There is no fallback here: without WMI or a reported serial the result is empty.
            List<string> serials = QueryWmi("Win32_PhysicalMedia", "SerialNumber");
            return serials.Count > 0 ? serials[0] : string.Empty;
        }

        /// <summary>
        /// 物理内存（MB）
        /// </summary>
        public static string GetPhisicalMemory()
        {
            List<string> sizes = QueryWmi("Win32_ComputerSystem", "TotalPhysicalMemory");
            long bytes;
            // TotalPhysicalMemory arrives as a byte count string and is reduced with integer
            // division. For example, 17179869184 bytes gives 16384MB, and any remainder below one
            // megabyte is dropped.
            return sizes.Count > 0 && long.TryParse(sizes[0], out bytes) ? (bytes / 1024 / 1024) + "MB" : string.Empty;
        }

        /// <summary>
        /// 屏幕分辨率，形如 1920*1080
        /// </summary>
        public static string GetScreen()
        {
            List<string> widths = QueryWmi("Win32_VideoController", "CurrentHorizontalResolution");
            List<string> heights = QueryWmi("Win32_VideoController", "CurrentVerticalResolution");
            // Width and height come from two separate queries, and only their first values are
            // paired.
            return widths.Count > 0 && heights.Count > 0 ? widths[0] + "*" + heights[0] : string.Empty;
        }

        /// <summary>
        /// 操作系统名称
        /// </summary>
        public static string GetSystemName()
        {
            List<string> names = QueryWmi("Win32_OperatingSystem", "Caption");
            return names.Count > 0 ? names[0] : Environment.OSVersion.ToString();
        }

        /// <summary>
        /// 运行时版本
        /// </summary>
        public static string GetFrameworkVer()
        {
            // Read from Environment, not WMI, so this value does not depend on QueryWmi.
            return Environment.Version.ToString();
        }

        private static NetworkInterface GetNetCard()
        {
            try
            {
                // The first interface wins if it is up, not loopback and has a non-empty physical
                // address. The order is whatever the system lists, so with several adapters the
                // choice follows that order.
                return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                    n.OperationalStatus == OperationalStatus.Up
                    && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            }
            catch (NetworkInformationException)
            {
                // A failure to enumerate interfaces is treated like having no card, which callers
                // turn into an empty string.
                return null;
            }
        }

        /// <summary>
        /// 读WMI类的一个属性（非空值）；没有WMI的系统上返回空表
        /// </summary>
        private static List<string> QueryWmi(string wmiClass, string property)
        {
            List<string> values = new List<string>();
            try
            {
                // The query text is built by concatenating the class and property names, which
                // come only from the literals used in this class.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                {
                    foreach (ManagementBaseObject item in searcher.Get())
                    {
                        object value = item[property];
                        // Null and blank values are dropped and the rest trimmed, so an empty list
                        // means either no WMI or no usable value.
                        if (value != null && value.ToString().Trim().Length > 0)
                        {
                            values.Add(value.ToString().Trim());
                        }
                    }
                }
            }
            catch (Exception)
            {
                // 非Windows（如Mono下）没有WMI
            }
            return values;
        }
    }
}
