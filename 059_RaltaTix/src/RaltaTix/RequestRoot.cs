/*
 * Declares request and response shapes. RequestRoot wraps one WindowsSystemData snapshot, which
 * nests lists of accounts, processes with their ports, USB devices and network interfaces. The
 * token and upload responses share a code, data and message layout. None of these classes carries
 * DataContract attributes, so with DataContractJsonSerializer, as JsonHelper uses, every public
 * property keeps its exact name and casing as the JSON key.
 */
using System.Collections.Generic;

namespace RaltaTix
{
    /// <summary>
    /// The snapshot is nested under a key named body, not placed at the top level.
    /// </summary>
    public class RequestRoot
    {
        public WindowsSystemData body { get; set; }
    }

    public class Request_GetToken
    {
        public string appId { get; set; }
        public int expireTime { get; set; }
        public string sign { get; set; }

    }

    /// <summary>
    /// The token itself sits two levels down, at data.token.
    /// </summary>
    public class Response_GetToken
    {
        public string code { get; set; }
        public Token data { get; set; }
        public string message { get; set; }
    }

    public class Token
    {
        public string token { get; set; }

    }

    /// <summary>
    /// Has the same code and message members as Response_GetToken, but data here is a plain string.
    /// </summary>
    public class Response_Upload
    {
        public string code { get; set; }
        public string data { get; set; }
        public string message { get; set; }
    }


    /// <summary>
    /// Scalar values, including times, flags and timeouts, are all strings, so their format is set
    /// by whatever fills them; list members start null and stay null unless assigned.
    /// </summary>
    public class WindowsSystemData
    {
        public List<WindowsSystemUserInfoData> AccountInfoList { get; set; }
        public List<string> AppInstalledList { get; set; }

        public string ApplicationCode { get; set; }
        public string ApplicationName { get; set; }
        public string CpuSerialNum { get; set; }
        public string CreateTime { get; set; }
        public string DeviceID { get; set; }
        public string DeviceName { get; set; }
        public string IpExternalNetwork { get; set; }
        public string Ipv4 { get; set; }
        public string Ipv6 { get; set; }
        public string IsScreensave { get; set; }
        public string LastScreenLockTime { get; set; }
        public string LastScreenUnlockTime { get; set; }
        public string LoginUserName { get; set; }
        public string MacAddress { get; set; }
        public string MotherboardSerialNum { get; set; }
        public string OperateSystem { get; set; }
        public string OrgCode { get; set; }
        public string OrgName { get; set; }
        public string ScreenSaverTimeout { get; set; }
        public List<string> SystemInfo { get; set; }
        public string SystemVersion { get; set; }
        public List<string> WindoesNetstat { get; set; }
        public List<WindowsProcessInfo> WindowsProcessInfos { get; set; }
        public List<WindowsUSBDevices> WindowsUSBDevices { get; set; }
        /// <summary>
        /// Fully qualified because NetworkInterfaceInfo lives in the RaltaTix.entity namespace, not
        /// in RaltaTix.
        /// </summary>
        public List<RaltaTix.entity.NetworkInterfaceInfo> NetworkInterfaceInfo { get; set; }



    }

    public class WindowsSystemUserInfoData
    {
        public string AccountType { get; set; }
        public string AccountTypeDesc { get; set; }
        public string PasswordLevel { get; set; }
        public string PasswordLevelDesc { get; set; }
        public string UserInfoDesc { get; set; }
        public string UserName { get; set; }
        public string UserPermissions { get; set; }
        public string UserPermissionsDesc { get; set; }
    }

    /// <summary>
    /// Pid is a string here but an int in WindowsSystemPorts, so linking a process to its ports
    /// needs a conversion.
    /// </summary>
    public class WindowsProcessInfo
    {
        public string CPUUsing { get; set; }
        public string ModuleName { get; set; }
        public string Pid { get; set; }
        public string ProcessFileName { get; set; }
        public string ProcessHashValue { get; set; }
        public string ProcessName { get; set; }
        public string ProcessSHA256Value { get; set; }
        public string ProcessStartTime { get; set; }
        public WindowsSystemPorts WindowsSystemPorts { get; set; }
    }

    public class WindowsSystemPorts
    {
        public int Pid { get; set; }
        /// <summary>
        /// Holds the ports for the process named by Pid; an empty list and null are different
        /// values when serialized.
        /// </summary>
        public List<int> Ports { get; set; }
    }

    public class WindowsUSBDevices
    {
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
    }

    public class TimeModel
    {
        public string Time { get; set; }
    }

    /// <summary>
    /// Uses public fields rather than properties; DataContractJsonSerializer writes public fields
    /// as well, so these keep their names too.
    /// </summary>
    public class UserInfo
    {
        public int PasswordAge;
        public string sComment;
        public int sFlags;
        public string sHomeDir;
        public string sName;
        public string sPass;
        public int sPriv;
        public string sScriptPath;
    }

}
