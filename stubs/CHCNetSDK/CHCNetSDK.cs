// Stand-in for the CHCNetSDK device wrapper, written for this project: no recorder can be reached, so logins and playback fail with the SDK's error codes.
using System;
using System.Runtime.InteropServices;

public class CHCNetSDK
{
    public const uint NET_DVR_PLAYSTART = 1;
    public const uint NET_DVR_PLAYPAUSE = 3;
    public const uint NET_DVR_PLAYRESTART = 4;
    public const uint NET_DVR_PLAYGETPOS = 13;
    public const uint NET_DVR_GET_IPPARACFG_V40 = 1062;

    // the SDK's error codes used here: not initialised, connecting failed, parameter error
    private const uint NET_DVR_NOINIT = 3;
    private const uint NET_DVR_NETWORK_FAIL_CONNECT = 7;
    private const uint NET_DVR_PARAMETER_ERROR = 17;

    private static bool initialized;
    private static uint lastError;

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_DEVICEINFO_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] sSerialNumber;
        public byte byChanNum;
        public byte byStartChan;
        public byte byIPChanNum;
        public byte byHighDChanNum;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPADDR
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] sIpV4;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPDEVINFO_V31
    {
        public byte byEnable;
        public NET_DVR_IPADDR struIP;
        public ushort wDVRPort;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_GET_STREAM_UNION
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 492)]
        public byte[] byUnion;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_STREAM_MODE
    {
        public byte byGetStreamType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byRes;
        public NET_DVR_GET_STREAM_UNION uGetStream;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPCHANINFO
    {
        public byte byEnable;
        public byte byIPID;
        public uint dwChannel;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPPARACFG_V40
    {
        public uint dwSize;
        public uint dwGroupNum;
        public uint dwAChanNum;
        public uint dwDChanNum;
        public uint dwStartDChan;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] byAnalogChanEnable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_IPDEVINFO_V31[] struIPDevInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_STREAM_MODE[] struStreamMode;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_TIME
    {
        public int dwYear;
        public int dwMonth;
        public int dwDay;
        public int dwHour;
        public int dwMinute;
        public int dwSecond;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_STREAM_INFO
    {
        public uint dwSize;
        public uint dwChannel;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_VOD_PARA
    {
        public uint dwSize;
        public NET_DVR_STREAM_INFO struIDInfo;
        public NET_DVR_TIME struBeginTime;
        public NET_DVR_TIME struEndTime;
        public IntPtr hWnd;
    }

    /// <summary>
    /// This only sets the flag that the other calls read. The real SDK loads and initialises its
    /// native library here.
    /// </summary>
    public static bool NET_DVR_Init()
    {
        initialized = true;
        return true;
    }

    public static bool NET_DVR_Cleanup()
    {
        initialized = false;
        return true;
    }

    public static uint NET_DVR_GetLastError()
    {
        return lastError;
    }

    /// <summary>No recorder answers here: returns -1 with "connecting failed".</summary>
    public static int NET_DVR_Login_V30(string sDVRIP, int wDVRPort, string sUserName, string sPassword, ref NET_DVR_DEVICEINFO_V30 lpDeviceInfo)
    {
        // Whatever the address or user, the last error is 3 before NET_DVR_Init and 7 after it.
        // The real SDK returns a user ID of 0 or more when a recorder accepts the login.
        lastError = initialized ? NET_DVR_NETWORK_FAIL_CONNECT : NET_DVR_NOINIT;
        return -1;
    }

    // no login ever succeeds, so every user or play handle passed in is unknown
    private static bool UnknownHandle()
    {
        lastError = initialized ? NET_DVR_PARAMETER_ERROR : NET_DVR_NOINIT;
        return false;
    }

    public static bool NET_DVR_Logout(int iUserID) { return UnknownHandle(); }

    public static bool NET_DVR_GetDVRConfig(int lUserID, uint dwCommand, int lChannel, IntPtr lpOutBuffer, uint dwOutBufferSize, ref uint lpBytesReturned)
    {
        return UnknownHandle();
    }

    /// <summary>
    /// This gives -1 for any user ID. The real call starts playback into hWnd and returns a play
    /// handle.
    /// </summary>
    public static int NET_DVR_PlayBackByTime_V40(int lUserID, ref NET_DVR_VOD_PARA pVodPara)
    {
        UnknownHandle();
        return -1;
    }

    public static bool NET_DVR_PlayBackControl_V40(int lPlayHandle, uint dwControlCode, IntPtr lpInBuffer, uint dwInValue, IntPtr lpOutBuffer, ref uint lpOutValue)
    {
        return UnknownHandle();
    }

    public static bool NET_DVR_StopPlayBack(int lPlayHandle) { return UnknownHandle(); }
}
