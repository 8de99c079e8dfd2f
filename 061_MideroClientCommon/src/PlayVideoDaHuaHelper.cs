/*
 * Logs in to a device through the NetSDKCS NETClient API and, on success, builds a list of
 * numbered channel entries from the channel count the device reports. The constructor sets up the
 * SDK, and then LoginForTest and Login share one login handle. Each login method replaces an
 * existing session by logging out and retrying. Login decrypts the stored password with DesDecrypt
 * first, while LoginForTest passes the password as given. SDK failures show the SDK's last error
 * in a message box and return false, while exceptions return false silently.
 */
using Midero.BLL;
using Midero.Entity;
using NetSDKCS;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Midero.Client.Common
{
    public class PlayVideoDaHuaHelper
    {
        //执行多轮查询时的等待时间 ms
        private const int m_WaitTime = 3000;
        private static fDisConnectCallBack m_DisConnectCallBack;
        private static fHaveReConnectCallBack m_ReConnectCallBack;

        #region  变量

        //设备信息
        private NET_DEVICEINFO_Ex m_DevInfo = new NET_DEVICEINFO_Ex();

        //登录句柄
        private IntPtr m_LoginID = IntPtr.Zero;

        //播放句柄
        private IntPtr m_PlayID = IntPtr.Zero;

        /// <summary>
        /// 万能密钥，他是真正的密钥
        /// 说明：上述密钥用于加、解密，不可随意篡改 
        /// </summary> 
        private const string CryptKey = "CRYPT_KEY_PLACEHOLDER";


        public System.Collections.Generic.List<CameraInfo> cameraInfoLst = new System.Collections.Generic.List<CameraInfo>();

        #endregion  变量

        #region 用户控件

        /// <summary>
        /// Registers the SDK's disconnect and auto-reconnect callbacks from the static fields,
        /// which has to happen before either login method runs. Errors are shown in a message box
        /// rather than thrown.
        /// </summary>
        public PlayVideoDaHuaHelper()
        {
            try
            {
                NETClient.Init(m_DisConnectCallBack, IntPtr.Zero);
                NETClient.SetAutoReconnect(m_ReConnectCallBack, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // 通用初始化
        private void InitUI()
        {
            m_LoginID = IntPtr.Zero;
            m_PlayID = IntPtr.Zero;
        }
        #endregion 用户控件

        public bool LoginForTest(CameraInfo videoEntity)
        {
            try
            {
                // A non-zero handle means an earlier session is open, so the else branch logs it
                // out, zeroes the handle and calls itself once; that second call always takes this
                // branch.
                if (IntPtr.Zero == m_LoginID)
                {
                        m_LoginID = NETClient.LoginWithHighLevelSecurity(videoEntity.ip,Convert.ToUInt16(videoEntity.port), videoEntity.userName, videoEntity.pwd, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DevInfo);
                    if (IntPtr.Zero == m_LoginID)
                    {
                        MessageBox.Show(NETClient.GetLastError());
                        return false;
                    }
                    return true;
                }
                else
                {
                    NETClient.Logout(m_LoginID);
                    m_LoginID = IntPtr.Zero;
                    return LoginForTest(videoEntity);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Login(CameraDetail videoEntity)
        {
            try
            {
                // The list is replaced on every call, including the recursive one, so a failed
                // login leaves it empty.
                cameraInfoLst = new System.Collections.Generic.List<CameraInfo>();
                if (IntPtr.Zero == m_LoginID)
                {
                    string ip = videoEntity.ip;
                    int port = videoEntity.port;
                    string name = videoEntity.name;
                   // DesDecrypt returns an empty string for null, empty or undecryptable input,
                   // and the login is still attempted with that value.
                   string decPwd=  DesDecrypt(videoEntity.pwd);
                    m_LoginID = NETClient.LoginWithHighLevelSecurity(ip, Convert.ToUInt16(port), name, decPwd, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DevInfo);
                    if (IntPtr.Zero == m_LoginID)
                    {
                        MessageBox.Show(NETClient.GetLastError());
                        return false;
                    }
                    // Channels are numbered from one. With an nChanNum of 4, the list holds
                    // entries whose cameraIp is "1" to "4" and whose cameraIdx is 1 to 4.
                    for (int i = 0; i < m_DevInfo.nChanNum; i++)
                    {
                        CameraInfo tmpCamera = new CameraInfo();
                        tmpCamera.cameraIp = Convert.ToString(i + 1);
                        tmpCamera.cameraIdx = i + 1;
                        cameraInfoLst.Add(tmpCamera);
                    }
                    return true;
                }
                else
                {
                    NETClient.Logout(m_LoginID);
                    m_LoginID = IntPtr.Zero;
                    return Login(videoEntity);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 解密算法
        /// </summary>
        /// <param name="sourceString">密文</param>
        public static string DesDecrypt(string sourceString)
        {
            try
            {
                if (string.IsNullOrEmpty(sourceString)) return string.Empty;
                string result;
                using (var sDESCryp = new DESCryptoServiceProvider())
                {
                    var inputByteArray = Convert.FromBase64String(sourceString);

                    // The first eight characters of CryptKey, as ASCII bytes, serve as both the
                    // 8-byte DES key and the IV.
                    sDESCryp.Key = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));
                    sDESCryp.IV = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));

                    using (var mStream = new MemoryStream())
                    {
                        using (var cStream = new CryptoStream(mStream, sDESCryp.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cStream.Write(inputByteArray, 0, inputByteArray.Length);
                            // FlushFinalBlock decrypts the last block and removes its padding;
                            // without it the final plaintext bytes would not reach mStream.
                            cStream.FlushFinalBlock();
                            cStream.Close();
                        }
                        // MemoryStream.ToArray still returns the buffer after the CryptoStream has
                        // closed the underlying stream.
                        result = Encoding.UTF8.GetString(mStream.ToArray());
                        mStream.Close();
                    }
                }
                return result;
            }
            catch
            {
                return "";
            }
        }
    }
}
