/*
 * Declares P/Invoke entry points for the Windows Net user-management API in Netapi32.dll, plus
 * LockWorkStation from user32. UserGetInfo and UserGetLocalGroups call functions that allocate a
 * native buffer, copy it into managed structs with Marshal.PtrToStructure, and then release it
 * with NetApiBufferFree. The struct layouts must match the native records field for field. A
 * nonzero status code is turned into a plain Exception that does not include the code.
 */
using System;
using System.Runtime.InteropServices;

namespace RaltaTix
{
    public class NetUserUtil
    {
        #region Marshalling structures
        /// <summary>
        /// Copied in declaration order from the native level-1 user record, so the order and types
        /// of these eight fields must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct USER_INFO_1
        {
            public String sName;
            public String sPass;
            public int PasswordAge;
            public int sPriv;
            public String sHomeDir;
            public String sComment;
            public int sFlags;
            public String sScriptPath;
        };
        [StructLayout (LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct LOCALGROUP_USERS_INFO_0
        {
            public String GroupName;
        }
        #endregion

        [DllImport("user32 ", EntryPoint = "LockWorkStation")]
        public extern static bool LockWorkStation();
        /// <summary>
        /// Locks the interactive session, like pressing Win+L.
        /// </summary>
        public void doLock()
        {
            LockWorkStation();
        }
        /// <summary>
        /// Releases a buffer allocated by a Net API call; this must be done once for each buffer
        /// returned.
        /// </summary>
        [DllImport("Netapi32.dll", EntryPoint = "NetApiBufferFree")]
        private static extern int NetApiBufferFree(
            IntPtr Buffer);

        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserAdd(
        [MarshalAs(UnmanagedType.LPWStr)] [In] string sName,
        [In] Int32 Level, ref
        USER_INFO_1 buf, [In] Int32 parm_err);

        [DllImport("Netapi32.dll", EntryPoint = "NetUserChangePassword", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserChangePassword(
        [MarshalAs(UnmanagedType.LPWStr)] string sName,
        [MarshalAs(UnmanagedType.LPWStr)] string UserName,
        [MarshalAs(UnmanagedType.LPWStr)] string OldPassword,
        [MarshalAs(UnmanagedType.LPWStr)] string NewPassword);

        [DllImport("Netapi32.dll", EntryPoint = "NetUserDel", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserDel([MarshalAs(UnmanagedType.LPWStr)] string sName,
       [MarshalAs(UnmanagedType.LPWStr)] string UserName);

        /// <summary>
        /// Passing -1 for Prefmaxlen asks the API to return all entries in one buffer.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserEnum(
        [MarshalAs(UnmanagedType.LPWStr)]
        string sName, //
        Int32 Level, // Level of read! 0/1/2/3 is valid
        Int32 filter,  // 0 == ALL
        out IntPtr bufPtr, // pointer to the buffer
        Int32 Prefmaxlen, // Const -1
        out Int32 Entriesread, // Count of Read
        out Int32 Totalentries, // Total count
        out int Resume_Handle); // UINT_MAX

        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserGetInfo(
         [MarshalAs(UnmanagedType.LPWStr)] string sName,
       [MarshalAs(UnmanagedType.LPWStr)] string UserName,
         int Level,
        out IntPtr intptr);

        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserGetLocalGroups(
            [MarshalAs(UnmanagedType.LPWStr)] string sName,
            [MarshalAs(UnmanagedType.LPWStr)] string UserName,
            int Level,
            int Flags,
        out IntPtr intptr,
            int Prefmaxlen,
        out int Entriesread,
        out int Totalentries);
        //
        // 摘要:
        //     在数据库中设置指定用户帐户的参数信息。
        //
        // 参数:
        //   servername:
        //     要执行此函数的远程服务器的名称。如果为 null，则使用本地计算机。
        //
        //   username:
        //     用户账户名。
        //
        //   level:
        //     指定要写入数据的级别
        //     USER_INFO_1=1
        //     USER_INFO_2=2，
        //     USER_INFO_3=3，
        //     USER_INFO_4=4，
        //     USER_INFO_1003=1003，
        //     USER_INFO_1007=1007，
        //     USER_INFO_1008=1008，
        //     USER_INFO_1003,
        //     USER_INFO_1011=1011，
        //     USER_INFO_1012=1012，
        //     USER_INFO_1014=1014，
        //     USER_INFO_1017=1017，
        //     USER_INFO_1025=1025，
        //     USER_INFO_1051=1051，
        //     USER_INFO_1052=1052，
        //     USER_INFO_1053=1053，
        //     USER_INFO_1091=1091，
        //     USER_INFO_1052,
        //     USER_INFO_1009=1009，
        //     USER_INFO_1010=1010，
        //     USER_INFO_1011,
        //     USER_INFO_1012
        //
        //   buf:
        //     指定要写入的数据的缓冲区。
        //
        //   parameterError:
        //     指定第一个出现错误条件的参数。 NetUserSetInfo
        //     在检查所有信息结构成员的有效性之前，不会返回此参数的值。 例如，如果一个函数调用同时修改了多个级别的情况，
        //     如果系统消息设置标志的值无效，并且新的最短密码超出了范围，则错误代码将指示无效的期限，并且
        //     ParameterError参数标识USER_INFO_1020结构的usri1020_max_storage成员。
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int NetUserSetInfo(
        [MarshalAs(UnmanagedType.LPWStr)] string sName,
        [MarshalAs(UnmanagedType.LPWStr)] string UserName,
        int Level,
        ref USER_INFO_1 bufptr,
        int parm_err);
        //枚举指定服务器上的所有用户帐户。
        public String UserEnum()
        {
            Int32 entriesRead, totalRead, resumeHandle;
            IntPtr bufPtr;
            // A null server name targets the local computer, and level 1 requests USER_INFO_1
            // records. A nonzero status throws.
            if (NetUserEnum(null, 1, 0, out bufPtr, -1, out entriesRead, out totalRead, out resumeHandle) != 0)
            {
                throw new Exception("枚举全部用户失败");
            }
            if (entriesRead > 0)
            {
                USER_INFO_1[] Users = new USER_INFO_1[entriesRead];
            }
            return "";
        }
        /// <summary>
        /// 读取用户信息
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public UserInfo UserGetInfo(string UserName)
        {
            IntPtr intptr;
            USER_INFO_1 info = new USER_INFO_1();
            // Level 1 matches the USER_INFO_1 layout used when copying the buffer below.
            if (NetUserGetInfo(null, UserName.ToString(), 1, out intptr) != 0)
            {
                throw (new Exception("读取用户信息失败"));
            }
            // PtrToStructure copies the strings into managed strings, which is why the native
            // buffer can be freed right afterwards. Freeing it before this copy would leave the
            // strings unreadable.
            info = (USER_INFO_1)Marshal.PtrToStructure(intptr, typeof(USER_INFO_1));
            //释放分配的内存
            NetApiBufferFree(intptr);
            // Copies each field by name into a UserInfo object.
            UserInfo userInfo = new UserInfo();
            userInfo.sComment = info.sComment;
            userInfo.sName = info.sName;
            userInfo.sFlags = info.sFlags;
            userInfo.sHomeDir = info.sHomeDir;
            userInfo.sPass = info.sPass;
            userInfo.sPriv = info.sPriv;
            userInfo.sScriptPath = info.sScriptPath;
            userInfo.PasswordAge = info.PasswordAge;
            return userInfo;
        }

        /// <summary>
        /// 读取用户所在本地组
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public String UserGetLocalGroups(string UserName)
        {
            Int32 cnt, totalcount;
            IntPtr OutBuffer;
            // The result is built as text. A user in two groups gives the header, "<INFO>", one
            // "<GROUP>…</GROUP>" line per group, and then "</INFO>".
            string rtnValue = "<?xml version=\"1.0\" encoding=\"gb2312\" ?>\r\n";
            rtnValue += "<INFO>\r\n";
            // Level 0 selects the LOCALGROUP_USERS_INFO_0 record. The 1024-byte preferred length
            // can make cnt smaller than totalcount, and only cnt names are read.
            if (NetUserGetLocalGroups(null, UserName.ToString(), 0, 0, out OutBuffer, 1024, out cnt, out totalcount) != 0)
            {
                throw new Exception("读取用户所在本地组失败");
            }
            // When cnt is 0, the result holds only the header line and "<INFO>".
            if (cnt > 0)
            {
                LOCALGROUP_USERS_INFO_0[] gArr = new LOCALGROUP_USERS_INFO_0[cnt];
                IntPtr iter = OutBuffer;
                long add;
                // The buffer's base address is captured once as an integer so each entry's address
                // can be computed from it.
                if (Environment.Is64BitProcess)
                {
                    add = iter.ToInt64();
                }
                else
                {
                    add = iter.ToInt32();
                }
                for (int i = 0; i < cnt; i++)
                {
                    gArr[i] = (LOCALGROUP_USERS_INFO_0)Marshal.PtrToStructure(iter, typeof(LOCALGROUP_USERS_INFO_0));
                    // The next entry's address is base + (i + 1) * record size. In a 64-bit
                    // process the record is 8 bytes, so with a base of 4096 the entries are at
                    // 4096, 4104, 4112, and so on.
                    iter = (IntPtr)(add + (i + 1) * Marshal.SizeOf(typeof(LOCALGROUP_USERS_INFO_0)));
                    rtnValue = rtnValue + "<GROUP>" + gArr[i].GroupName + "</GROUP>\r\n";
                }
                rtnValue += "</INFO>";
                //释放分配的内存
                NetApiBufferFree(OutBuffer);
            }
            return rtnValue;
        }
    }
}
