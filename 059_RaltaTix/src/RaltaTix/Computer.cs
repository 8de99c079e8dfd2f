/*
 * Collects descriptive values about the local Windows machine: hardware IDs and models through WMI
 * class queries, the machine GUID from the registry, network addresses, and open ports and system
 * details parsed from the output of a hidden cmd.exe. It also takes a short CPU-usage sample for a
 * given process. Each method of Computer stands alone, so there is no shared state and no required
 * call order. GetCpuID, DiskDrive, GetHardDiskID, GetDiskID, GetSystemType and GetIPAddress catch
 * failures and return a fallback value. DiskEx, DiskID, GetMotherBoardSerialNumber,
 * GetWindowsUSBDevices, GetMachineGuid and GetMachinePorts let exceptions reach the caller.
 * FormItemModel is a separate holder for one form field or file part, and its IsFile property
 * decides which of the two it is.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;

namespace RaltaTix
{
    /// <summary>
    /// Static helpers only; every call queries the system afresh and nothing is cached between
    /// calls.
    /// </summary>
    public static class Computer
    {
        #region Hardware

        /// <summary>
        /// 获取本机cpuid
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            try
            {
                string cpuInfo = "";
                ManagementClass cimobject = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = cimobject.GetInstances();
                // The loop overwrites cpuInfo on each pass, so with several processors the last
                // one's ProcessorId is returned. With no instances the result is "". A null
                // ProcessorId makes ToString throw, and the catch then returns "unknow".
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>  
        /// 取得设备硬盘ID   
        /// </summary>  
        /// <returns></returns>  
        public static string DiskDrive()
        {
            string HardDiskID = "";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                foreach (ManagementObject mo in searcher.Get())
                {
                    // Appends every drive's PNPDeviceID with no separator, so two drives give one
                    // joined string. Because the catch is empty and the return follows it, a
                    // failure partway through returns whatever was appended up to that point.
                    HardDiskID += mo["PNPDeviceID"].ToString().Trim();
                }
            }
            catch
            {
            }
            return HardDiskID;
        }

        /// <summary>  
        /// 取得设备硬盘序列号   
        /// </summary>  
        /// <returns></returns>  
        public static string DiskEx()
        {

            ManagementClass mc = new ManagementClass("Win32_PhysicalMedia");
            ManagementObjectCollection moCollection = mc.GetInstances();
            string strID = null;
            // The break keeps only the first Win32_PhysicalMedia instance. With no instances the
            // result is null, and a null SerialNumber throws straight to the caller because there
            // is no try.
            foreach (ManagementObject mo in moCollection)
            {
                strID = mo.Properties["SerialNumber"].Value.ToString();
                break;
            }
            return strID;
        }
        /// <summary>  
        /// 取得设备硬盘序列号   
        /// </summary>  
        /// <returns></returns>  
        public static string DiskID()
        {

            ManagementClass mc = new ManagementClass("Win32_PhysicalMedia");
            ManagementObjectCollection moCollection = mc.GetInstances();
            string strID = null;
            // Same steps as DiskEx: the first medium's SerialNumber, null when there is none, and
            // no exception handling.
            foreach (ManagementObject mo in moCollection)
            {
                strID = mo.Properties["SerialNumber"].Value.ToString();
                break;
            }
            return strID;
        }

        /// <summary>
        /// 获取外网ip地址
        /// </summary>
        /// <returns></returns>
        public static string GetExternalNetworkIPAddress()
        {
            // This default is returned when DownloadData throws a WebException. Other exceptions,
            // such as Substring failing when the tags are missing, are not caught here.
            string thisIp = "0.0.0.0";
            try
            {
                WebClient client = new WebClient();
                client.Credentials = CredentialCache.DefaultCredentials;
                Byte[] pageData = client.DownloadData("http://www.net.cn/static/customercare/yourip.asp");
                //根据"<h2>"和"</h2>"来取字符串
                string pageHtml = Encoding.Default.GetString(pageData);
                int beginIndex = pageHtml.IndexOf("<h2>");
                int endIndex = pageHtml.IndexOf("</h2>");
                thisIp = pageHtml.Substring(beginIndex + 1, endIndex - 1 - beginIndex);
                thisIp = thisIp.Substring(3, thisIp.Length - 3);
            }
            catch (WebException ex)
            {
                ex.Message.ToString();
            }
            return thisIp;
        }

        /// <summary>
        /// 获取物理硬盘型号
        /// </summary>
        /// <returns></returns>
        public static string GetHardDiskID()
        {
            try
            {
                String HardDiskID = string.Empty;
                ManagementClass cimobject = new ManagementClass("win32_DiskDrive");
                ManagementObjectCollection moc = cimobject.GetInstances();
                // Keeps the Model of the last drive enumerated. Any failure, including a null
                // Model, returns the fixed string "sampleuser".
                foreach (ManagementObject mo in moc)
                {
                    HardDiskID = mo.Properties["Model"].Value.ToString();
                }
                return HardDiskID;
            }
            catch
            {
                return "sampleuser";
            }
        }

        /// <summary>
        /// 获取Computer唯一guid
        /// </summary>
        /// <returns></returns>
        public static string GetMachineGuid()
        {
            string RegPath = "SOFTWARE\\Microsoft\\Cryptography";
            string RegKey = "MachineGuid";
            // Opening the Registry64 view reads the 64-bit hive even from a 32-bit process, so the
            // lookup is not redirected to the WOW6432Node branch.
            using (RegistryKey HKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (RegistryKey value = HKLM.OpenSubKey(RegPath))
                {
                    // A missing key raises KeyNotFoundException and a missing value raises
                    // IndexOutOfRangeException; neither is caught here, so callers must handle
                    // both.
                    if (value == null)
                    {
                        throw new KeyNotFoundException(string.Format("Key Not Found: {0}", RegPath));
                    }
                    object RegValue = value.GetValue(RegKey);
                    if (RegValue == null)
                    {
                        throw new IndexOutOfRangeException(string.Format("Index Not Found: {0}", RegKey));
                    }
                    return RegValue.ToString();
                }
            }
        }

        /// <summary>
        /// 获取主板序列号
        /// </summary>
        /// <returns></returns>
        public static string GetMotherBoardSerialNumber()
        {
            ManagementClass mc = new ManagementClass("WIN32_BaseBoard");
            ManagementObjectCollection moCollection = mc.GetInstances();
            string strID = "";
            // Only the first baseboard is read, and "" is returned if there is none. The indexer
            // result is not null-checked, so a null SerialNumber throws.
            foreach (ManagementObject mo in moCollection)
            {
                strID = mo["SerialNumber"].ToString();
                break;
            }
            return strID;
        }

        /// <summary>
        /// 获取主机使用的硬盘ID
        /// </summary>
        /// <returns></returns>
        public static string GetDiskID()
        {
            try
            {
                String HDid = "";
                ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The cast turns a null Model into null instead of throwing, unlike the
                    // ToString call in GetHardDiskID. As there, the last drive enumerated wins.
                    HDid = (String)mo.Properties["Model"].Value;
                }
                return HDid;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 通过进程获取占用的主机端口号
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public static WindowsSystemPorts GetMachinePorts(int pid)
        {
            WindowsSystemPorts ports = new WindowsSystemPorts();
            ports.Ports = new List<int>();
            ports.Pid = pid;
            List<int> portList = new List<int>();
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            // Starts a hidden shell and writes "exit" after netstat, so the shell ends and
            // ReadLine eventually returns null, which stops the loop below.
            p.Start();
            p.StandardInput.WriteLine("netstat -ano");
            p.StandardInput.WriteLine("exit");
            // Collapses every run of whitespace into one comma so the netstat columns split into
            // fields.
            Regex reg = new Regex(@"\s+", RegexOptions.Compiled);
            string line = null;
            portList.Clear();
            while ((line = p.StandardOutput.ReadLine()) != null)
            {
                line = line.Trim();
                // Only rows that start with TCP or UDP are parsed, so the header, the echoed
                // prompt and blank lines are skipped.
                if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                {
                    line = reg.Replace(line, ",");
                    string[] arr = line.Split(',');
                    if (arr[4] == pid.ToString())
                    {
                        string localAddress = arr[1];
                        // Splitting at the last colon also handles IPv6 addresses: "[::]:135"
                        // gives port 135. Ports are not de-duplicated, so a port that is both
                        // listening and connected appears twice.
                        int m = localAddress.LastIndexOf(":");
                        int port = Int32.Parse(localAddress.Substring(m + 1));
                        ports.Ports.Add(port);
                    }
                }
                else if (line.StartsWith("UDP", StringComparison.OrdinalIgnoreCase))
                {
                    line = reg.Replace(line, ",");
                    string[] arr = line.Split(',');
                    // UDP rows have no state column, so the PID sits one position earlier, at
                    // index 3.
                    if (arr[3] == pid.ToString())
                    {
                        string localAddress = arr[1];
                        int m = localAddress.LastIndexOf(":");
                        int port = Int32.Parse(localAddress.Substring(m + 1));
                        ports.Ports.Add(port);
                    }
                }
            }
            p.Close();
            return ports;

        }

        /// <summary>
        /// 获取主机所有占用端口的连接信息
        /// </summary>
        /// <returns></returns>
        public static List<string> GetProcessPorts()
        {
            var portList = new List<string>();
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("netstat -ano");
                p.StandardInput.WriteLine("exit");
                Regex reg = new Regex(@"\s+", RegexOptions.Compiled);
                string line = null;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    line = line.Trim();
                    // Keeps each TCP or UDP row whole, with fields joined by commas. Callers split
                    // on ',' using the same column positions as GetMachinePorts. On an exception,
                    // the rows collected so far are returned.
                    if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase)
                        || line.StartsWith("UDP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");
                        portList.Add(line);
                    }
                }
                p.Close();
            }
            catch (Exception)
            {

            }
            return portList;
        }

        /// <summary>
        /// 获取系统信息
        /// </summary>
        /// <returns></returns>
        public static List<string> GetSystemInfo()
        {
            var systems = new List<string>();
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("systeminfo");
                p.StandardInput.WriteLine("exit");
                Regex reg = new Regex(@"\s+", RegexOptions.Compiled);
                string line = null;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    // Every raw output line is kept, including the shell banner, the echoed
                    // commands and blank lines, so callers must find the systeminfo fields
                    // themselves.
                    systems.Add(line);
                }
                p.Close();

            }
            catch (Exception)
            {

            }
            return systems;
        }

        /// <summary>
        /// 获取操作系统类型
        /// </summary>
        /// <returns></returns>
        public static string GetSystemType()
        {
            try
            {
                string st = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The last Win32_ComputerSystem instance wins, and "unknow" is returned on
                    // failure.
                    st = mo["SystemType"].ToString();
                }
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取操作系统的登录用户名
        /// </summary>
        /// <returns></returns>
        public static string GetUserName()
        {
            try
            {
                return System.Environment.UserName;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取客户端计算机名
        /// </summary>
        /// <returns></returns>
        public static string GetComputerName()
        {
            try
            {
                return System.Environment.MachineName;
            }
            catch
            {
                return "unknow";
            }
            
        }

        /// <summary>
        /// 获取客户端Ip地址
        /// </summary>
        /// <returns></returns>
        public static string GetIPAddress()
        {
            try
            {
                String st = "";
                ManagementClass mc;
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    // Picks the first adapter with IP enabled and returns element 0 of its address
                    // array, whichever address WMI lists first. If no adapter is enabled, the
                    // result stays "".
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        System.Array ar;
                        ar = (System.Array)(mo.Properties["IpAddress"].Value);
                        st = ar.GetValue(0).ToString();
                        break;
                    }
                }
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取设备列表
        /// </summary>
        /// <returns></returns>
        public static List<WindowsUSBDevices> GetWindowsUSBDevices()
        {
            var devices = new List<WindowsUSBDevices>();
            WindowsUSBDevices device = new WindowsUSBDevices();
            // Queries every Win32_PnPEntity, not only USB devices, and there is no exception
            // handling.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            foreach (ManagementObject mo in searcher.Get())
            {
                device = new WindowsUSBDevices();
                // Null Name or PNPClass values leave the matching field unset, so each device is
                // still added to the list.
                if (mo["Name"] != null)
                {
                    device.DeviceName = Convert.ToString(mo["Name"]);
                }
                if (mo["PNPClass"] != null)
                {
                    device.DeviceType = Convert.ToString(mo["PNPClass"]);
                }
                devices.Add(device);
            }
            return devices;
        }

        #endregion

        #region Win_CPU_Uav

        /// <summary>
        /// 计算当前进程的Cpu占用率
        /// </summary>
        /// <param name="pro"></param>
        /// <returns>cpu使用百分比</returns>
        public static string UsingProcess(Process pro)
        {
            // Measures the CPU time the process used during a 10 ms sleep and scales it by the
            // wall time and the core count. For example, 20 ms of CPU time on 8 cores gives 20 /
            // 10 / 8 * 100 = 25.
            int sleep_time = 10;
            TimeSpan prev_processorTime_All = TimeSpan.Zero;
            //获取开始时间
            TimeSpan startTime;
            try
            {
                prev_processorTime_All = pro.TotalProcessorTime;
                Thread.Sleep(sleep_time);
                startTime = pro.TotalProcessorTime;
            }
            catch (Exception)
            {
                // Reading TotalProcessorTime can throw, for instance for a process that has
                // exited; in that case the method returns an empty string instead of a number.
                return "";
            }

            TimeSpan tmpTime = startTime - prev_processorTime_All;

            double nCpuRate = tmpTime.TotalMilliseconds / sleep_time / Environment.ProcessorCount * 100;

            //上次CPU时间=开始时间
            prev_processorTime_All = startTime;

            return nCpuRate.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Describes one part of a multipart form: either a text field (Key and Value) or a file
    /// (FileContent and FileName).
    /// </summary>
    public class FormItemModel
    {
        public System.IO.Stream FileContent { get; set; }
        public string FileName { get; set; }

        public bool IsFile
        {
            get
            {
                // Returns false for a null or empty stream, throws when a non-empty stream has no
                // FileName, and returns true otherwise. Reading Length requires a seekable stream.
                if (FileContent == null || FileContent.Length == 0)
                {
                    return false;
                }
                else if (FileContent != null && FileContent.Length > 0 && string.IsNullOrWhiteSpace(FileName))
                {
                    throw new Exception("上传文件时 FileName 属性值不能为空");
                }
                else
                {
                    return true;
                }
            }
        }
        public string Key { get; set; }
        public string Value { get; set; }

    }
}
