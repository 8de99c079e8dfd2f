// Stand-in for the NetSDKCS device wrapper, written for this project: no recorder can be reached, so logins fail and GetLastError says why.
using System;
using System.Runtime.InteropServices;

namespace NetSDKCS
{
    public delegate void fDisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    public delegate void fHaveReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    public enum EM_LOGIN_SPAC_CAP_TYPE
    {
        TCP = 0
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DEVICEINFO_Ex
    {
        public int nChanNum;
    }

    public static class NETClient
    {
        private static bool initialized;
        private static string lastError = string.Empty;

        public static bool Init(fDisConnectCallBack cbDisConnect, IntPtr dwUser)
        {
            initialized = true;
            return true;
        }

        public static void SetAutoReconnect(fHaveReConnectCallBack cbAutoConnect, IntPtr dwUser) { }

        /// <summary>No recorder answers here: returns IntPtr.Zero and records the reason.</summary>
        public static IntPtr LoginWithHighLevelSecurity(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            lastError = initialized ? "Failed to connect to the device " + pchDVRIP + ":" + wDVRPort : "The SDK is not initialized";
            return IntPtr.Zero;
        }

        public static bool Logout(IntPtr lLoginID)
        {
            lastError = "Unknown login handle";
            return false;
        }

        public static string GetLastError()
        {
            return lastError;
        }
    }
}
