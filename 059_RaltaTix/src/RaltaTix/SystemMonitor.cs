using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;

using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using RaltaTix.entity;
using RaltaTix.utils;

namespace RaltaTix
{
    class SystemMonitor
    {
        #region  单例
        private static readonly Lazy<SystemMonitor> _instance = new Lazy<SystemMonitor>(() =>
        {
            return new SystemMonitor();
        });
        public static SystemMonitor Instance => _instance.Value;

        private SystemMonitor()
        {
        }
        #endregion

        enum SECURITY_LOGON_TYPE : uint
        {
            Interactive = 2,    //logging on interactively.
            Network,    //logging using a network.
            Batch,      //logon for a batch process.
            Service,    //logon for a service account.
            Proxy,      //Not supported.
            Unlock,     //Tattempt to unlock a workstation.
            NetworkCleartext,   //network logon with cleartext credentials  
            NewCredentials,     //caller can clone its current token and specify new credentials for outbound connections.
            RemoteInteractive,  //terminal server session that is both remote and interactive.
            CachedInteractive,  //attempt to use the cached credentials without going out across the network.
            CachedRemoteInteractive,
            CachedUnlock,
        }
        struct LUID
        {
            public UInt32 LowPart;
            public UInt32 HighPart;
        };

        [StructLayout(LayoutKind.Sequential)]
        struct LSA_UNICODE_STRING
        {
            public UInt16 Length;
            public UInt16 MaximumLength;
            public IntPtr buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        struct SECURITY_LOGON_SESSION_DATA
        {
            public UInt32 Size;
            public LUID LoginID;
            public LSA_UNICODE_STRING Username;
            public LSA_UNICODE_STRING LoginDomain;
            public LSA_UNICODE_STRING AuthenticationPackage;
            public UInt32 LogonType;
            public UInt32 Session;
            public IntPtr PSiD;
            public UInt64 LoginTime;
            public LSA_UNICODE_STRING LogonServer;
            public LSA_UNICODE_STRING DnsDomainName;
            public LSA_UNICODE_STRING Upn;
        }

        [DllImport("Secur32.dll", SetLastError = false)]
        static extern uint LsaEnumerateLogonSessions(out UInt64 LogonSessionCount, out IntPtr LogonSessionList);

        [DllImport("secur32.dll", SetLastError = false)]
        static extern uint LsaFreeReturnBuffer(IntPtr buffer);

        [DllImport("Secur32.dll", SetLastError = false)]
        static extern uint LsaGetLogonSessionData(IntPtr luid, out IntPtr ppLogonSessionData);

        [DllImport("Netapi32.dll ", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int NetUserEnum(
                [MarshalAs(UnmanagedType.LPWStr)] string servername,
                int level,
                int filter,
                out IntPtr bufptr,
                int prefmaxlen,
                out int entriesread,
                out int totalentries,
                out int resume_handle
            );

        [DllImport("Netapi32.dll", SetLastError = true)]
        private static extern int NetApiBufferFree(IntPtr Buffer);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct USER_INFO_0
        {
            public String Username;
        }
        public NetUserUtil class2 = new NetUserUtil();


        public ScreenSaver screenSaver = new ScreenSaver();
        struct USER_INFO_1
        {
            public string sName;
            public string sPass;
            public int PasswordAge;
            public int sPriv;
            public string sHomeDir;
            public string sComment;
            public int sFlags;
            public string sScriptPath;
        }

        public System.Timers.Timer timer = new System.Timers.Timer();

        public static Object locker = new Object();
        public WindowsSystemData win = new WindowsSystemData();


        public WindowsSystemUserInfoData winUser = new WindowsSystemUserInfoData();

        /// <summary>
        /// 解决用DataTable中的列，有可能为null类型的情况绑定不到控件上
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public Type GetCoreType(Type t)
        {
            // Reference types count as nullable and are returned unchanged. Nullable<T> is
            // unwrapped to T. Plain value types are returned as they are. A null input is returned
            // as null.
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                {
                    return t;
                }
                else
                {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            else
            {
                return t;
            }
        }

        #region 系统监控
        /// <summary>
        /// 判断当前用户是否为管理员或者系统用户
        /// </summary>
        public void GetCurrentUserRole()
        {
            List<string> usersArrayList = new List<string>();

            DirectoryEntry AD = new DirectoryEntry("WinNT://" + Environment.MachineName);//因为我是设置本机组,如果从网络上获得用户就用网络域名.

            // Reads the members of the local "guests" group through the WinNT provider. Find
            // throws if that group name does not exist.
            foreach (object user in AD.Children.Find("guests", "group").Invoke("members", null))
            {
                DirectoryEntry de = new DirectoryEntry(user);//得到用户,实质user.GetType为System.__ComObject,会转成DirectoryEntry
                usersArrayList.Add(de.Name);
            }

            AppDomain currentDomain = System.AppDomain.CurrentDomain;
            currentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            WindowsPrincipal winPrincipal = (WindowsPrincipal)System.Threading.Thread.CurrentPrincipal;
            WindowsIdentity winIdentity = (WindowsIdentity)winPrincipal.Identity;

            Console.WriteLine("IdentityType: " + winIdentity.ToString());
            Console.WriteLine("Name: {0}", winIdentity.Name);
            Console.WriteLine("‘Users’?: {0} ", winPrincipal.IsInRole(WindowsBuiltInRole.User));
            Console.WriteLine("‘Administrators’? {0}", winPrincipal.IsInRole(WindowsBuiltInRole.Administrator));
            Console.WriteLine("Authenticated: {0}", winIdentity.IsAuthenticated);
            Console.WriteLine("AuthType: {0}", winIdentity.AuthenticationType);
            Console.WriteLine("Anonymous? {0}", winIdentity.IsAnonymous);
            Console.WriteLine("Token: {0}", winIdentity.Token);
            Console.Read();
            Console.WriteLine("计算机名称：", Environment.UserName);
            Console.WriteLine("NetBIOS名称：{0}", Environment.MachineName);
            Console.WriteLine("网络域名称：{0}", Environment.UserDomainName);
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = pricipal.IsInRole(WindowsBuiltInRole.Administrator);
            if (hasAdministrativeRight)
            {

                Console.WriteLine("当前用户:是管理员", Environment.UserName);
            }
            else
            {
                // This method throws when the current user is not an administrator. Console.Read
                // above blocks until console input arrives.
                throw new Exception("当前用户:不是管理员");
            }
            var mainModulePath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;

        }

        /// <summary>
        /// 获取设备ID号
        /// </summary>
        public string GetDeviceId()
        {
            // Returns an empty string when the WMI query fails or returns no rows. Only the first
            // row's UUID is used.
            string uuid = "";
            try
            {

                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystemProduct");
                foreach (ManagementBaseObject mo in query.Get())
                {
                    uuid = mo["UUID"].ToString();
                    break;
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return uuid;
        }

        /// <summary>
        /// 获取本机ip
        /// </summary>
        /// <returns></returns>
        public string[] GetLocalIpAddress()
        {
            IPAddress[] ipAddress = Dns.GetHostAddresses(Dns.GetHostName());
            string[] results = new string[ipAddress.Length];
            for (int i = 0; i < ipAddress.Length; i++)
            {
                results[i] = ipAddress[i].ToString();
            }
            return results;
        }

        /// <summary>
        /// 获取本机ip
        /// </summary>
        /// <returns></returns>
        public List<string> GetLocalIpAddress(string netType)
        {
            IPAddress[] ipAddress = Dns.GetHostAddresses(Dns.GetHostName());
            List<string> results = new List<string>();
            // netType is compared with AddressFamily names such as "InterNetwork" or
            // "InterNetworkV6". An empty string returns every address.
            if (netType == string.Empty)
            {
                for (int i = 0; i < ipAddress.Length; i++)
                {
                    results.Add(ipAddress[i].ToString());
                }
            }
            else
            {
                for (int i = 0; i < ipAddress.Length; i++)
                {
                    if (ipAddress[i].AddressFamily.ToString() == netType)
                    {
                        results.Add(ipAddress[i].ToString());
                    }
                }
            }

            return results;
        }

        public List<UserInfo> GetSysUserNames()
        {

            int m_size = 0;
            int total = 0;
            int resumeHnd = 0;

            IntPtr buf;
            List<UserInfo> results = new List<UserInfo>();
            // Level 0 returns only user names. Filter 2 selects normal user accounts. A prefmaxlen
            // of -1 asks for all entries in one buffer, so resumeHnd is never used to fetch a
            // second batch. The return code is not checked; m_size decides whether anything is
            // read.
            NetUserEnum(null, 0, 2, out buf, -1, out m_size, out total, out resumeHnd);

            if (m_size > 0)
            {
                long ipStructStart;
                USER_INFO_0[] info = new USER_INFO_0[m_size];
                IntPtr iptroffset = buf;
                // The base address is widened to long on both bitnesses, so the offset arithmetic
                // below is the same code either way.
                if (Environment.Is64BitProcess)
                {
                    ipStructStart = iptroffset.ToInt64();
                }
                else
                {
                    ipStructStart = iptroffset.ToInt32();
                }

                for (int i = 0; i < m_size; i++)
                {
                    info[i] = (USER_INFO_0)Marshal.PtrToStructure(iptroffset, typeof(USER_INFO_0));
                    // Each USER_INFO_0 holds one string pointer, so the stride is 4 bytes in a
                    // 32-bit process and 8 in a 64-bit one. In a 64-bit process, entry i+1 starts
                    // at buf + (i+1)*8. ipStructStart stays the base address, and the next address
                    // is computed from it rather than from iptroffset.
                    iptroffset = new IntPtr(ipStructStart + (i + 1) * Marshal.SizeOf(typeof(USER_INFO_0)));
                    // class2 looks up the details by name for each account. The group string on
                    // the next line is fetched but not added to the result.
                    UserInfo userInfo = class2.UserGetInfo(info[i].Username);

                    string userGroups = class2.UserGetLocalGroups(info[i].Username);
                    results.Add(userInfo);
                }

                // The buffer is released only after every name has been copied out of it. It is
                // freed only when at least one entry was read.
                NetApiBufferFree(buf);
            }
            return results;
        }

        public bool IsNullable(Type t)
        {
            // True for any reference type and for Nullable<T>. False for plain value types such as
            // int.
            return !t.IsValueType ||
                  (t.IsGenericType &&
                    t.GetGenericTypeDefinition() == typeof(Nullable<>));

        }

        public void PopulateListbox()
        {
            WindowsIdentity me = WindowsIdentity.GetCurrent();

            DateTime logonTime;

            UInt64 LogonSessionCount;
            IntPtr LogonSessionList = IntPtr.Zero;

            LsaEnumerateLogonSessions(out LogonSessionCount, out LogonSessionList);

            IntPtr iter = LogonSessionList;

            // LogonSessionCount comes back as UInt64, so the loop counter is ulong to match it.
            for (ulong i = 0; i < LogonSessionCount; i++)
            {
                IntPtr sessionData;
                LsaGetLogonSessionData(iter, out sessionData);

                SECURITY_LOGON_SESSION_DATA data = (SECURITY_LOGON_SESSION_DATA)Marshal.PtrToStructure(sessionData, typeof(SECURITY_LOGON_SESSION_DATA));

                // Sessions with no SID are skipped. Their session buffer is still freed below, and
                // the iterator still advances.
                if (data.PSiD != IntPtr.Zero)
                {
                    SecurityIdentifier sid = new SecurityIdentifier(data.PSiD);

                    string userName = Marshal.PtrToStringUni(data.Username.buffer).Trim();
                    string domain = Marshal.PtrToStringUni(data.LoginDomain.buffer).Trim();
                    string authPackage = Marshal.PtrToStringUni(data.AuthenticationPackage.buffer).Trim();
                    SECURITY_LOGON_TYPE logonType = (SECURITY_LOGON_TYPE)data.LogonType;

                    // LoginTime is a Windows FILETIME, counted in 100-nanosecond intervals from
                    // 1601-01-01 UTC. DateTime ticks use the same unit, so AddTicks converts it
                    // directly. For example, a LoginTime of 10,000,000 gives 1601-01-01 00:00:01.
                    // The result is UTC, not local time.
                    logonTime = new DateTime(1601, 1, 1, 0, 0, 0, 0);

                    logonTime = logonTime.AddTicks((long)data.LoginTime);

                }
                // The session list is a packed array of LUIDs, so each step moves the pointer by
                // the size of LUID (two UInt32 fields, 8 bytes). LsaGetLogonSessionData takes a
                // pointer to the current LUID, not the LUID value itself.
                iter = new IntPtr(iter.ToInt64() + Marshal.SizeOf(typeof(LUID)));

                LsaFreeReturnBuffer(sessionData);

            }
            // The LUID array itself is freed once, only after every entry has been read.
            LsaFreeReturnBuffer(LogonSessionList);
        }
        /// <summary>
        /// 启动数据采集任务
        /// </summary>
        public void StartOn(string times = "", string username = "",string appcode="", string orgcode = "",string orgName="",string appname="")
        {

            
            Random random = new Random();//实例化一个随机数对象random
            // One random offset is drawn per StartOn call. It stays fixed for every later tick of
            // this timer.
            int num = random.Next(0, 2000);//用random对象方法next生成0到2000之间的随机数赋值给变量num
            if (String.IsNullOrEmpty(times))
            {
                // ToString on a missing app setting throws before the "3600000" default below can
                // apply. The default covers only an empty value.
                times = System.Configuration.ConfigurationManager.AppSettings["norrarelDataIntervalTime"].ToString();
            }
            if (String.IsNullOrEmpty(times))
            {
                times = "3600000";
            }
            if (!String.IsNullOrEmpty(username))
            {
                win.LoginUserName = username;
            }

            // 如果传入的 appcode 为空字符串则赋值为other其余case 情况代码如下
            if (String.IsNullOrEmpty(appcode))
            {
                appcode = "other";
            }
            // An appcode that matches no case leaves ApplicationCode and ApplicationName at their
            // previous values. A non-empty appname below still overrides the name.
            switch (appcode)
            {
                case "codevision":
                    win.ApplicationCode = "codevision";
                    win.ApplicationName = "条码威视";
                    break;
                case "zunzhe":
                    win.ApplicationCode = "zunzhe";
                    win.ApplicationName = "尊者";
                    break;
                case "express":
                    win.ApplicationCode = "express";
                    win.ApplicationName = "网点管家";
                    break;
                case "other":
                    win.ApplicationCode = "other";
                    win.ApplicationName = "其他";
                    break;
                case "codevision_gateway" :
                    win.ApplicationCode = "codevision_gateway";
                    win.ApplicationName = "条码威视网关";
                    break;
                case "mamayizhan":
                    win.ApplicationCode = "mamayizhan";
                    win.ApplicationName = "妈妈驿站";
                   break;


                default:
                    break;

            }
            // An explicit appname always wins over the name chosen by the switch.
            if (!String.IsNullOrEmpty(appname))
            {
                win.ApplicationName = appname;
            }
            win.OrgCode = orgcode;
            win.OrgName = orgName;



            // The interval is the configured milliseconds plus a random 0 to 1999 ms, because
            // Next's upper bound is exclusive. For example, 3600000 + 1500 gives 3601500 ms, so
            // agents started together do not all post at the same moment. Convert.ToInt32 throws
            // if the configured value is not an integer.
            timer.Interval = Convert.ToInt32(times) + num;
            // Each call adds another Elapsed handler to the same timer. Calling StartOn twice
            // makes every tick run SystemMonitoring twice.
            timer.Elapsed += SystemMonitoring;
            timer.Enabled = true;
            timer.Start();
            // One collection runs right away, so the first upload does not wait a full interval.
            // Its overlap with timer runs is serialized by locker.
            TaskEx.Run(() =>
            {
                SystemMonitoring(null, null);
            });
        }
        /// <summary>
        /// 停止采集
        /// </summary>
        public void StopOn()
        {
            // Disabling stops further ticks but does not remove the handler. A run already in
            // progress finishes.
            timer.Enabled = false;
        }
        public void SystemEvents_SessionSwitch(object sender, Microsoft.Win32.SessionSwitchEventArgs e)
        {
            // A logoff counts as a lock and a logon counts as an unlock. Times are stored as
            // local-time strings in the current culture's format.
            if (e.Reason == Microsoft.Win32.SessionSwitchReason.SessionLock || e.Reason == Microsoft.Win32.SessionSwitchReason.SessionLogoff)
            {
                win.LastScreenLockTime = DateTime.Now.ToString();
            }
            else if (e.Reason == Microsoft.Win32.SessionSwitchReason.SessionUnlock || e.Reason == Microsoft.Win32.SessionSwitchReason.SessionLogon)
            {
                win.LastScreenUnlockTime = DateTime.Now.ToString();
            }
        }

        public void SystemMonitoring(object sender, System.Timers.ElapsedEventArgs e)
        {

            // System.Timers raises Elapsed on pool threads, so a run longer than the interval
            // could overlap the next one. The static lock makes collections and the shared win
            // object update one at a time.
            lock (locker)
            {
                //判断当前主机是否允许上传系统信息到服务器上
                string norrarelDataPostUrl = System.Configuration.ConfigurationManager.AppSettings["norrarelDataPostUrl"].ToString();
                string isReadPort = System.Configuration.ConfigurationManager.AppSettings["norrarelDataIsReadPort"].ToString();
                string taskTokenUrl = norrarelDataPostUrl + "/logUp/uploadBasis/getToken";
                string uploadUrl = norrarelDataPostUrl + "/logUp/uploadBasis/uploadFile";
                string taskUploadUrl = norrarelDataPostUrl + "/logUp/uploadBasis/upload";
                string priORidUrl =
                   norrarelDataPostUrl + "/logUp/uploadWindowsStatus";
                Resquest_Upload status = new Resquest_Upload();

                if (!String.IsNullOrEmpty(win.ApplicationCode))
                {
                    status.code = win.ApplicationCode.ToLower();
                }
                else
                {
                    status.code = "other";
                }
                string httpResult = HttpHelper.HttpPost(priORidUrl, Common.Utility.JsonHelper.ObjectToJson<Resquest_Upload>(status, Encoding.UTF8), "", "", "application/json");

                Response_Upload res = Common.Utility.JsonHelper.JsonToObject<Response_Upload>(httpResult, Encoding.UTF8);


                // Collection is on by default. It is switched off only when the status call
                // answers code "1300" with data that converts to something other than 1. A null or
                // unreadable reply, or any other code, still collects.
                int orgStatus = 1;
                if (res == null)
                {
                    orgStatus = 1;
                }
                else if (res.code == "1300")
                {
                    // Convert.ToInt32 throws on non-numeric data. The exception is not caught
                    // here, so that tick ends without collecting.
                    orgStatus = Convert.ToInt32(res.data);
                }
                else
                {
                    orgStatus = 1;
                }


                if (orgStatus == 1)
                {
                    //如果当前是WIN 8 及以上则可以 及采集USB 及本机端口配置
                    bool isio = OperatingSystemUtils.IsWin8OrNewer();

                    string localFilePath = Application.StartupPath + "\\SystemLog";

                    Response_Upload t = new Response_Upload();

                    string strJson = string.Empty;
                    try
                    {
                        string name = (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion")
                       .GetValue("ProductName");
                        // The fallback URL is applied only inside this method. The URLs above were
                        // already built from the raw setting.
                        if (string.IsNullOrEmpty(norrarelDataPostUrl))
                        {
                            norrarelDataPostUrl = "https://upload-service.example";
                        }
                        if (string.IsNullOrEmpty(isReadPort))
                        {
                            isReadPort = "0";
                        }

                        // The retry of saved zips and the history cleanup run in the background,
                        // outside locker. They can run alongside the collection below and
                        // alongside each other.
                        TaskEx.Run(() =>
                        {
                            //上传未上次成功的记录
                            taskUploadJob();
                            //删除历史文件
                            taskDelHistoryFiles();
                        });


                        // Each field is filled in order. A failure stops the rest of this block
                        // but not the blocks that follow.
                        win.DeviceID = GetDeviceId(); //设备ID号 
                        win.CpuSerialNum = Computer.GetCpuID();//CPU ID号 
                        win.MotherboardSerialNum = Computer.GetMotherBoardSerialNumber(); //主板ID号
                        win.DeviceName = Environment.MachineName; //设备名称
                        win.OperateSystem = name; //操作系统
                        win.SystemVersion = Environment.OSVersion.ToString(); //操作系统版本 
                        // A family with no address leaves its field null, and the later fields in
                        // this block are still filled.
                        win.Ipv4 = GetLocalIpAddress("InterNetwork").FirstOrDefault();
                        win.Ipv6 = GetLocalIpAddress("InterNetworkV6").FirstOrDefault();
                        win.IpExternalNetwork = Computer.GetExternalNetworkIPAddress();
                        win.SystemInfo = Computer.GetSystemInfo();
                        win.NetworkInterfaceInfo = RaltaTix.DataCollector.NetworkUtility.GetAllNetworkInterfaceInfo();
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {

                        win.MacAddress = RaltaTix.Cache.GlobalCache.RefreshMacAddress();
                        win.AppInstalledList = new List<string>();
                        // A missing Uninstall key makes key null. The outer catch then swallows
                        // the error, and AppInstalledList stays empty.
                        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");

                        try
                        {
                            object odevice;
                            foreach (string keyName in key.GetSubKeyNames())
                            {
                                Microsoft.Win32.RegistryKey subkey = key.OpenSubKey(keyName);
                                odevice = subkey.GetValue("DisplayName");
                                object filePath = subkey.GetValue("UninstallString");
                                object releaseType = subkey.GetValue("ReleaseType");
                                // Entries without DisplayName, such as updates or components, are
                                // left out of the list.
                                if (odevice != null)
                                {
                                    win.AppInstalledList.Add(odevice.ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            utils.LoggerUtil.Instance.LogError(ex.Message.ToString());
                        }
                        key.Close();
                    }

                    catch (Exception)
                    {

                    }

                    try
                    {
                        List<UserInfo> sysUserInfos = GetSysUserNames();

                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt.Columns.Add("sName", typeof(string));
                        dt.Columns.Add("sComment", typeof(string));
                        dt.Columns.Add("sFlags", typeof(string));
                        dt.Columns.Add("PasswordAge", typeof(string));
                        dt.Columns.Add("sPriv", typeof(string));
                        win.AccountInfoList = new List<WindowsSystemUserInfoData>();
                        for (int i = 0; i < sysUserInfos.Count; i++)
                        {
                            // winUser is replaced on each pass, so every list entry is a separate
                            // object.
                            winUser = new WindowsSystemUserInfoData();


                            // The table is new on each run, so row i always lines up with
                            // sysUserInfos[i].
                            dt.Rows.Add(dt.NewRow());
                            dt.Rows[i]["sName"] = sysUserInfos[i].sName;
                            dt.Rows[i]["sComment"] = sysUserInfos[i].sComment;
                            dt.Rows[i]["sFlags"] = sysUserInfos[i].sFlags;
                            dt.Rows[i]["PasswordAge"] = sysUserInfos[i].PasswordAge;
                            dt.Rows[i]["sPriv"] = sysUserInfos[i].sPriv;
                            winUser.UserName = sysUserInfos[i].sName;
                            winUser.UserInfoDesc = sysUserInfos[i].sComment;
                            winUser.UserPermissions = sysUserInfos[i].sFlags.ToString();
                            winUser.PasswordLevel = sysUserInfos[i].PasswordAge.ToString();
                            winUser.AccountType = sysUserInfos[i].sPriv.ToString();

                            win.AccountInfoList.Add(winUser);
                        }

                        if (ScreenSaver.GetScreenSaverActive())
                        {
                            win.IsScreensave = "1";
                        }
                        else
                        {
                            win.IsScreensave = "0";
                        }
                        win.ScreenSaverTimeout = ScreenSaver.GetScreenSaverTimeout().ToString(); //屏保时间


                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // 获取当前计算机中的进程列表和端口占用情况
                        win.WindowsProcessInfos = new List<WindowsProcessInfo>();
                        List<WindowsProcessInfo> newWindowsProcessList = new List<WindowsProcessInfo>();
                        WindowsProcessInfo newWindowsProcess = new WindowsProcessInfo();
                        // 获取当前计算机中的进程列表和端口占用情况
                        Process[] processes = Process.GetProcesses();
                        WindowsSystemPorts newNetstat = new WindowsSystemPorts();
                        int count = 0;
                        // USB devices and process start times are read only on Windows 8 or newer.
                        // On older systems these fields keep earlier or default values.
                        if (isio)
                        {
                            win.WindowsUSBDevices = Computer.GetWindowsUSBDevices();
                        }

                        foreach (Process process in processes)
                        {
                            if (process != null)
                            {
                                newWindowsProcess = new WindowsProcessInfo();
                                newWindowsProcess.ProcessName = process.ProcessName + ".exe";
                                newWindowsProcess.Pid = process.Id.ToString();
                                // Per-process ports are read only when the setting is exactly "1".
                                // Any other value, including the "0" default, skips them.
                                if (isReadPort == "1")
                                {
                                    /* 支持本机多个端口监控 */
                                    newWindowsProcess.WindowsSystemPorts = Computer.GetMachinePorts(process.Id);
                                }

                                try
                                {
                                    if (isio)
                                    {
                                        DateTime test = process.StartTime;
                                        newWindowsProcess.ProcessStartTime = process.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
                                    }


                                }
                                catch (System.Exception)
                                {
                                    newWindowsProcess.ProcessStartTime = "";
                                }
                                try
                                {
                                    if (process != null)
                                    {
                                        // MainModule throws for processes this agent cannot open,
                                        // such as system processes. The catch then blanks the MD5
                                        // hash and leaves the other file fields unset.
                                        newWindowsProcess.ProcessHashValue = utils.HashUtility.ComputeFileHash(process.MainModule.FileName,
                                       utils.HashUtility.HashType.MD5);

                                        newWindowsProcess.ProcessSHA256Value = utils.HashUtility.ComputeFileHash(process.MainModule.FileName,
                                       utils.HashUtility.HashType.SHA256);

                                        if (process.MainModule != null)
                                        {
                                            if (!string.IsNullOrEmpty(process.MainModule.FileName))
                                            {
                                                newWindowsProcess.ProcessFileName = process.MainModule.FileName;
                                                newWindowsProcess.ModuleName = Path.GetFileNameWithoutExtension(process.MainModule.FileName);
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    newWindowsProcess.ProcessHashValue = "";
                                }
                                try
                                {
                                    // A CPU reading failure leaves CPUUsing unset for that process
                                    // only; the rest of the loop continues.
                                    newWindowsProcess.CPUUsing = Computer.UsingProcess(process);
                                }
                                catch (Exception ct)
                                {
                                }

                                newWindowsProcessList.Add(newWindowsProcess);
                                count++;
                            }
                        }

                        win.WindowsProcessInfos = newWindowsProcessList;
                        win.WindoesNetstat = Computer.GetProcessPorts();
                        win.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // strJson stays empty if anything in this block throws. In that case the
                        // fallback below writes an empty log.
                        strJson = Environment.NewLine + Common.Utility.JsonHelper.ObjectToJson<WindowsSystemData>(win, Encoding.UTF8);

                    }
                    catch (Exception)
                    {
                    }

                    // The token request runs even when collection partly failed. The upload body
                    // is the whole win object, not strJson.
                    Request_GetToken tp = new Request_GetToken();
                    tp.sign = "YOUR_SIGN";
                    tp.appId = "YOUR_APP_ID";
                    tp.expireTime = 7200;

                    RequestRoot requestRoot = new RequestRoot();
                    requestRoot.body = win;
                    string httpResult2 = HttpHelper.HttpPost(taskTokenUrl, Common.Utility.JsonHelper.ObjectToJson<Request_GetToken>(tp, Encoding.UTF8), "", "", "application/json");
                    var nw = string.Empty;
                    string newToken = string.Empty;
                    // Every failure path falls back to saving a zip: no token reply, a non-"1300"
                    // token reply, or an upload answered with any code other than "1300".
                    if (!string.IsNullOrEmpty(httpResult2))
                    {
                        Response_GetToken responseGetToken = Common.Utility.JsonHelper.JsonToObject<Response_GetToken>(httpResult2, Encoding.UTF8);
                        if (responseGetToken != null && responseGetToken.code == "1300" && responseGetToken.data != null)
                        {
                            newToken = responseGetToken.data.token;
                            var uploadResultJson = HttpHelper.HttpPost(taskUploadUrl,
                                Common.Utility.JsonHelper.ObjectToJson<RequestRoot>(requestRoot, Encoding.UTF8), newToken,
                                tp.appId, "application/json");
                            // An empty or unparseable upload reply makes responseUpload null, and
                            // the snapshot is then saved as a zip.
                            Response_Upload responseUpload = Common.Utility.JsonHelper.JsonToObject<Response_Upload>(uploadResultJson, Encoding.UTF8);
                            if (responseUpload == null || responseUpload.code != "1300")
                            {
                                uploadZip(strJson);
                            }
                        }
                        else
                        {
                            uploadZip(strJson);
                        }
                    }
                    else
                    {
                        uploadZip(strJson);
                    }
                }
            }
        }

        private void taskDelHistoryFiles()
        {
            string localLogPath = Application.StartupPath + "\\SystemLog";
            // When the folder holds more than 10 files, every file in it is deleted, not just the
            // oldest ones. This can run before taskUploadJob has sent them.
            if (FileHelper.GetFilesCount(new System.IO.DirectoryInfo(localLogPath)) > 10)
            {
                foreach (var v in FileHelper.CheckDirFile(localLogPath))
                {
                    if (File.Exists(v.Value))
                    {
                        try
                        {
                            File.Delete(v.Value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 上传本地保存的日志文件
        /// </summary>
        private void taskUploadJob()
        {
            string localLogPath = Application.StartupPath + "\\SystemLog";
            string norrarelDataPostUrl = System.Configuration.ConfigurationManager.AppSettings["norrarelDataPostUrl"].ToString();

            Response_Upload rsU = new Response_Upload();

            if (string.IsNullOrEmpty(norrarelDataPostUrl))
            {
                norrarelDataPostUrl = "https://upload-service.example";
            }
            string taskTokenUrl = norrarelDataPostUrl + "/logUp/uploadBasis/getToken";
            string uploadUrl = norrarelDataPostUrl + "/logUp/uploadBasis/uploadFile";
            string taskUploadUrl = norrarelDataPostUrl + "/logUp/uploadBasis/upload";
            //获取目录下按名排序的全路径文件文件名集合(含子目录)
            Dictionary<string, string> fileNames = FileHelper.CheckDirFile(localLogPath);
            if (fileNames.Any())
            {
                //遍历文件全路径文件名列表            
                foreach (var f in fileNames)
                {
                    // A fresh token is requested for every file. A failed request leaves the token
                    // empty, and the upload is still attempted.
                    Request_GetToken tp = new Request_GetToken();
                    tp.sign = "YOUR_SIGN";
                    tp.appId = "YOUR_APP_ID";
                    tp.expireTime = 3600;
                    string httpResultTask = HttpHelper.HttpPost(taskTokenUrl,
                        Common.Utility.JsonHelper.ObjectToJson<Request_GetToken>(tp, Encoding.UTF8), "", "", "application/json");
                    var newToken = string.Empty;
                    if (!string.IsNullOrEmpty(httpResultTask))
                    {


                        Response_GetToken responseGetToken = Common.Utility.JsonHelper.JsonToObject<Response_GetToken>(httpResultTask, Encoding.UTF8);
                        if (responseGetToken != null && responseGetToken.code == "1300" && responseGetToken.data != null)
                        {
                            newToken = responseGetToken.data.token;
                        }
                    }
                    //获取文件相对路径
                    string fileRelativePath = localLogPath + "/SystemLog/" + f.Key;
                    var uploadPayload = new List<FormItemModel>
                        {
                            new FormItemModel()
                            {
                                Key = "file",
                                Value = "",
                                FileName = f.Key,
                                FileContent = File.OpenRead(f.Value )
                            }
                        };
                    var uploadResultJson = HttpHelper.PostForm(uploadUrl, uploadPayload, newToken,
                        "YOUR_APP_ID", null, null, null, 20000);

                    Response_Upload responseTask = Common.Utility.JsonHelper.JsonToObject<Response_Upload>(uploadResultJson, Encoding.UTF8);
                    // A file is removed only after a "1300" reply. Anything else leaves it for the
                    // next run.
                    if (responseTask != null && responseTask.code == "1300")
                    {
                        if (File.Exists(f.Value))
                        {
                            try
                            {
                                File.Delete(f.Value);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                }
            }
        }

        private void uploadZip(String strJson)
        {
            string name = "";

            Response_Upload rsU = new Response_Upload();

            // The snapshot is first written as a plain log. Its bytes are read into the zip entry
            // before the log is deleted, so deleting it afterwards is harmless.
            string fileName = FileHelper.CreateWebLog(strJson, out name);
            string localLogPath = Application.StartupPath;
            string norrarelDataPostUrl = System.Configuration.ConfigurationManager.AppSettings["norrarelDataPostUrl"].ToString();
            if (string.IsNullOrEmpty(norrarelDataPostUrl))
            {
                norrarelDataPostUrl = "https://upload-service.example";
            }
            string taskTokenUrl = norrarelDataPostUrl + "/logUp/uploadBasis/getToken";
            string uploadUrl = norrarelDataPostUrl + "/logUp/uploadBasis/uploadFile";
            List<ZipFileDTO> fileList = new List<ZipFileDTO>{ new ZipFileDTO
            {
                // Inside the zip the entry keeps the log's base name with a .log extension. The
                // zip on disk uses the same base name with .zip.
                RelativePath = name + ".log",
                Content = ZipHelper.GetBytesFromPath(fileName)
            }};
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception)
                {
                }
            }
            // The zip is written under SystemLog before any upload attempt. If the upload fails,
            // the file stays there, and taskUploadJob or taskDelHistoryFiles handles it later.
            ZipHelper.WriteToFile(ZipHelper.PackedZip(fileList), localLogPath + "/SystemLog/" + name + ".zip");
            Request_GetToken tp = new Request_GetToken();
            tp.sign = "YOUR_SIGN";
            tp.appId = "YOUR_APP_ID";
            tp.expireTime = 7200;
            //获取上传文件的token
            string httpResult = HttpHelper.HttpPost(taskTokenUrl, Common.Utility.JsonHelper.ObjectToJson<Request_GetToken>(tp, Encoding.UTF8), "", "", "application/json");
            var newToken = string.Empty;
            if (!string.IsNullOrEmpty(httpResult))
            {
                Response_GetToken response = Common.Utility.JsonHelper.JsonToObject<Response_GetToken>(httpResult, Encoding.UTF8);
                if (response != null && response.code == "1300" && response.data != null)
                {
                    newToken = response.data.token;
                }
            }

            string fileRelativePath = localLogPath + "/SystemLog/" + name + ".zip";

            var uploadPayload = new List<FormItemModel>
                {
                    new FormItemModel()
                    {
                        Key = "file",
                        Value = "",
                        FileName = name + ".zip",
                        FileContent = File.OpenRead(fileRelativePath)
                    }
                };

            var uploadResult = HttpHelper.PostForm(uploadUrl, uploadPayload, newToken,
                "YOUR_APP_ID", null, null, null, 20000);


            Response_Upload response2 = Common.Utility.JsonHelper.JsonToObject<Response_Upload>(uploadResult, Encoding.UTF8);
            // The zip is deleted only after a "1300" reply.
            if (response2 != null && response2.code == "1300")
            {
                if (File.Exists(fileRelativePath))
                {
                    try
                    {
                        File.Delete(fileRelativePath);
                    } 
                    catch (Exception)
                    {
                    }

                }

            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            class2.doLock();
        }

        private void DemoFrm_FormClosed(object sender)
        {
            // Unsubscribing must use the same handler method, or the static SystemEvents event
            // keeps this instance referenced.
            Microsoft.Win32.SystemEvents.SessionSwitch -= new Microsoft.Win32.SessionSwitchEventHandler(SystemEvents_SessionSwitch);
        }

        private void DemoFrm_Load(object sender, EventArgs e)
        {
            Microsoft.Win32.SystemEvents.SessionSwitch += new Microsoft.Win32.SessionSwitchEventHandler(SystemEvents_SessionSwitch);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ScreenSaver.GetScreenSaverActive();
        }
        #endregion


    }
}
