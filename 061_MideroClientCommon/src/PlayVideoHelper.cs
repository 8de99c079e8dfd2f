/*
 * Wraps the native CHCNetSDK device library for a WinForms client, covering SDK startup, device
 * login, channel discovery and playback of a recorded time range. The login password is
 * DES-decrypted before use, and playback is drawn into a PictureBox with a progress bar that a
 * timer polls. Two handles form the shared state: the login handle m_lUserID and the playback
 * handle m_lPlayHandle, each -1 when absent, and the methods check or reset them before acting.
 * The expected call order is: construction (which initializes the SDK and builds the error table),
 * Play or Login, TimerTick on each timer tick, Pause as a toggle, StopPlayBack or LoginOut, then
 * Destory. Native failures are turned into text by GetErrorMessage and shown as bottom-right
 * alerts rather than thrown.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Alerter;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Midero.Cache;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Midero.Client.Common
{
    /// <summary>
    /// Holds a single login handle and a single playback handle, so one instance drives one device
    /// session and one viewer window at a time.
    /// </summary>
    public class PlayVideoHelper
    {
        #region  包含
        /// <summary>
        /// Scratch strings that are overwritten by error reporting and by the channel-listing
        /// methods on each call.
        /// </summary>
        string str;
        string str1;
        string str2;
        string str3;
        /// <summary>
        /// Filled by NET_DVR_Login_V30 through a ref argument; Login reads the channel counts and
        /// the start channel from it.
        /// </summary>
        public CHCNetSDK.NET_DVR_DEVICEINFO_V30 DeviceInfo;//设备参数信息
        /// <summary>
        /// Copied into an unmanaged buffer by InfoIPChannel, filled by the SDK, then read back from
        /// that buffer.
        /// </summary>
        public CHCNetSDK.NET_DVR_IPPARACFG_V40 m_struIpParaCfgV40;//IP设备参数结构体
        public CHCNetSDK.NET_DVR_GET_STREAM_UNION m_unionGetStream;//IP模式联合体参数
        public CHCNetSDK.NET_DVR_IPCHANINFO m_struChanInfo;//IP视频配置信息
        private bool m_bInitSDK = false;
        private uint iLastErr = 0;
        /// <summary>
        /// Maps a list position to a device channel number: analog channels come first, then
        /// digital ones. The 96 slots are allocated only after InitSDK succeeds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96, ArraySubType = UnmanagedType.U4)]
        public int[] iChannelNum;

        /// <summary>
        /// -1 means no device is logged in; a value of 0 or more is the SDK user handle.
        /// </summary>
        public int m_lUserID = -1;
        private int m_lFindHandle = -1;
        /// <summary>
        /// -1 means no playback is open; Play sets it and StopPlayBack, TimerTick and Destory clear
        /// it.
        /// </summary>
        public int m_lPlayHandle = -1;
        private int m_lDownHandle = -1;
        private string sPlayBackFileName = null;
        /// <summary>
        /// Shared as a field, so Login and InfoIPChannel reuse the same counter in their loops.
        /// </summary>
        private int i = 0; //通用循环变量
        /// <summary>
        /// Incremented once for each channel passed to ListAnalogChannel or ListIPChannel.
        /// </summary>
        private int m_lTree = 0;
        public bool m_bPause = false;
        private bool m_bReverse = false;
        private bool m_bSound = false;
        /// <summary>
        /// Maps SDK error codes to display text; built once by ErrorDictionary in the constructor.
        /// </summary>
        Dictionary<int, string> Error;
        /// <summary>
        /// Replaced by InfoIPChannel on a login that reports digital channels; it holds one entry
        /// per IP channel that has a usable address.
        /// </summary>
        public List<Midero.Entity.CameraInfo> Camera;

        /// <summary>
        /// Analog and digital channel counts taken from the most recent successful Login.
        /// </summary>
        uint dwAChanTotalNum = 0;
        uint dwDChanTotalNum = 0;
        #endregion

        /// <summary>
        /// Shows the bottom-right alerts used for every reported failure.
        /// </summary>
        private readonly BaseHelperNew BaseHelperInit = new BaseHelperNew();
        public PlayVideoHelper()
        {
            // The SDK is started first, then the error table is built; GetErrorMessage reads Error
            // directly, so the table must exist before any failure is reported.
            InitSDK();
            ErrorDictionary();
        }

        /// <summary>
        /// 内存释放
        /// </summary>
        public void Destory()
        {
            // Releases resources in dependency order: playback first, then the login session, then
            // the SDK itself.
            try
            {
                // Handles are reset to -1 after release so later calls do not reuse them.
                if(m_lPlayHandle >=0)
                {
                    CHCNetSDK.NET_DVR_StopPlayBack(m_lPlayHandle);
                    m_lPlayHandle = -1;
                }
                if(m_lUserID >= 0)
                {
                    CHCNetSDK.NET_DVR_Logout(m_lUserID);
                    m_lUserID = -1;
                }
                // Cleanup runs only after the playback and login handles above are released.
                CHCNetSDK.NET_DVR_Cleanup();
            }
            catch (Exception ee)
            {
                // Exceptions are logged and not rethrown.
                NORRAREL.Framework.Core.Logger.Write("销毁异常:"+ee.Message);
            }
        }
        /// <summary>
        /// sdk初始化
        /// </summary>
        public bool InitSDK()
        {
            try
            {
                // NET_DVR_Init runs only while the SDK is not yet started, so repeated calls after
                // a success are no-ops, and a failed start is retried on the next call.
                if (!m_bInitSDK)
                {
                    m_bInitSDK = CHCNetSDK.NET_DVR_Init();
                    if (m_bInitSDK == false)
                    {
                        BaseHelperInit.ShowNotice("SDK初始化异常", AlertFormLocation.BottomRight);
                    }
                    else
                    {
                        // The channel map is allocated only on success, so the channel numbering
                        // in Login depends on a successful InitSDK.
                        iChannelNum = new int[96];
                    }
                }
            }
            catch (Exception ee)
            {
                NORRAREL.Framework.Core.Logger.Write("视频SDK初始化异常:"+ee.Message);
                // Any exception counts as "not initialized", so a later call will try NET_DVR_Init
                // again.
                this.m_bInitSDK = false;
            }

            return m_bInitSDK;
        }

        /// <summary>
        /// 摄像机登录
        /// </summary>
        /// <param name="videoEntity"></param>
        public bool Login(CameraDetail videoEntity)
        {
            try
            {
                // When a session already exists, Login skips everything and returns true without
                // re-reading the device; Play logs out first to force a fresh login.
                if (m_lUserID < 0)
                {
                    string DVRIPAddress = videoEntity.ip;//设备IP地址
                    int DVRPortNumber = videoEntity.port;//设备服务端口号
                    string DVRUserName = videoEntity.name;//设备登录用户名
                    // The stored password is Base64 DES ciphertext; DesDecrypt returns an empty
                    // string when it cannot decrypt, and login then proceeds with that empty
                    // password.
                    string DVRPassword = DesDecrypt(videoEntity.pwd);//设备登录密码
                    //登录设备，得到用户ID
                    m_lUserID = CHCNetSDK.NET_DVR_Login_V30(DVRIPAddress, DVRPortNumber, DVRUserName, DVRPassword, ref DeviceInfo);
                    // A negative user handle means failure; the SDK error code is read
                    // immediately, before another SDK call can replace it.
                    if (m_lUserID < 0)
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str1 = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str1, AlertFormLocation.BottomRight);
                        return false;
                    }
                    else
                    {
                        // The analog count comes straight from the device info.
                        dwAChanTotalNum = (uint)DeviceInfo.byChanNum;
                        // The digital count joins a low byte and a high byte: with byIPChanNum 32
                        // and byHighDChanNum 1, the count is 32 + 256 × 1 = 288.
                        dwDChanTotalNum = (uint)DeviceInfo.byIPChanNum + 256 * (uint)DeviceInfo.byHighDChanNum;
                        // Devices with digital channels are enumerated through the IP
                        // configuration, which also numbers their analog channels; analog-only
                        // devices are numbered directly below.
                        if (dwDChanTotalNum > 0)
                        {
                            InfoIPChannel();
                        }
                        else
                        {
                            // Each analog channel number is the start channel plus the index: with
                            // byStartChan 1, index 0 maps to channel 1 and index 3 to channel 4.
                            for (i = 0; i < dwAChanTotalNum; i++)
                            {
                                ListAnalogChannel(i, 1, i.ToString());
                                iChannelNum[i] = i + (int)DeviceInfo.byStartChan;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions are logged and reported as a failed login.
                NORRAREL.Framework.Core.Logger.Write("视频监控登录异常:"+ee.Message);
                return false;
            }
            // Also reached when a session already existed and nothing was done.
            return true;
        }

        /// <summary>
        /// 测试摄像头登录
        /// </summary>
        /// <param name="videoEntity"></param>
        /// <returns></returns>
        public bool LoginForTest(CameraInfo videoEntity)
        {
            // Used to check credentials: any open session is logged out first. The password is
            // passed as given rather than decrypted as in Login, and no channels are enumerated,
            // so iChannelNum and Camera keep their previous contents.
            if (m_lUserID >= 0)
            {
                CHCNetSDK.NET_DVR_Logout(m_lUserID);
            }
            string DVRIPAddress = videoEntity.ip;//设备IP地址
            int DVRPortNumber = videoEntity.port;//设备服务端口号
            string DVRUserName = videoEntity.userName;//设备登录用户名
            string DVRPassword = videoEntity.pwd;//设备登录密码
            //登录设备，得到用户ID
            m_lUserID = CHCNetSDK.NET_DVR_Login_V30(DVRIPAddress, DVRPortNumber, DVRUserName, DVRPassword, ref DeviceInfo);
            // On failure the translated SDK error is shown and false returned.
            if (m_lUserID < 0)
            {
                iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                str1 = GetErrorMessage((int)iLastErr);
                BaseHelperInit.ShowNotice(str1, AlertFormLocation.BottomRight);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 退出摄像头
        /// </summary>
        /// <param name="VideoPlayWnd"></param>
        /// <param name="timerPlayback"></param>
        /// <param name="PlaybackprogressBar"></param>
        /// <returns></returns>
        public bool LoginOut(System.Windows.Forms.PictureBox VideoPlayWnd, Timer timerPlayback, DevExpress.XtraEditors.ProgressBarControl PlaybackprogressBar)
        {
            // Playback is stopped first because the playback handle belongs to the session being
            // closed.
            if (m_lPlayHandle >= 0)
            {
                StopPlayBack(VideoPlayWnd, timerPlayback, PlaybackprogressBar);
            }
            if (m_lUserID >= 0)
            {
                // If logout fails, the method returns false and m_lUserID keeps its old value.
                if (!CHCNetSDK.NET_DVR_Logout(m_lUserID))
                {
                    iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                    str1 = GetErrorMessage((int)iLastErr);
                    BaseHelperInit.ShowNotice(str1, AlertFormLocation.BottomRight);
                    return false;
                }
            }
            // The handle is cleared both after a successful logout and when no session was open.
            m_lUserID = -1;
            return true;
        }

        /// <summary>
        /// 列出IP通道
        /// </summary>
        private void InfoIPChannel()
        {
            // Camera is replaced on every call, so entries from earlier logins are dropped.
            Camera = new List<CameraInfo>();
            // The current structure is copied into an unmanaged buffer sized by Marshal.SizeOf so
            // the SDK can fill it; the buffer is freed at the end of the method.
            uint dwSize = (uint)Marshal.SizeOf(m_struIpParaCfgV40);
            IntPtr ptrIpParaCfgV40 = Marshal.AllocHGlobal((Int32)dwSize);
            Marshal.StructureToPtr(m_struIpParaCfgV40, ptrIpParaCfgV40, false);
            // Receives the number of bytes the SDK actually wrote.
            uint dwReturn = 0;
            // Channel 0 is passed because the IP access configuration applies to the whole device.
            int lChannel = 0; //通道号

            //获取IP接入配置参数
            bool bRet = CHCNetSDK.NET_DVR_GetDVRConfig(m_lUserID, CHCNetSDK.NET_DVR_GET_IPPARACFG_V40, lChannel, ptrIpParaCfgV40, dwSize, ref dwReturn);
            // On failure Camera stays empty and no channel numbers are written.
            if (!bRet)
            {
                iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                str1 = GetErrorMessage((int)iLastErr);
                BaseHelperInit.ShowNotice(str1, AlertFormLocation.BottomRight);
            }
            else
            {
                //列出模拟通道
                m_struIpParaCfgV40 = (CHCNetSDK.NET_DVR_IPPARACFG_V40)Marshal.PtrToStructure(ptrIpParaCfgV40, typeof(CHCNetSDK.NET_DVR_IPPARACFG_V40));
                for (i = 0; i < dwAChanTotalNum; i++)
                {
                    string iIP = m_struIpParaCfgV40.struIPDevInfo[i].struIP.sIpV4.ToString();
                    // byAnalogChanEnable holds the per-channel enable flag shown as the analog
                    // channel status.
                    ListAnalogChannel(i, m_struIpParaCfgV40.byAnalogChanEnable[i], iIP);
                    // Same analog numbering as the analog-only path in Login.
                    iChannelNum[i] = i + (int)DeviceInfo.byStartChan;
                }

                // Never reads more than 64 digital entries from the configuration arrays.
                uint dwChannelNumber = 64; //MAX_CHANNUM_V30=64
                if (dwDChanTotalNum < 64)
                {
                    dwChannelNumber = dwDChanTotalNum;
                }
                for (i = 0; i < dwChannelNumber; i++)
                {
                    // Digital entries are stored after the analog ones: with 4 analog channels and
                    // dwStartDChan 33, digital index 0 goes to iChannelNum[4] = 33.
                    iChannelNum[i + (int)dwAChanTotalNum] = i + (int)m_struIpParaCfgV40.dwStartDChan;
                    // The stream type decides how the uGetStream union is read.
                    byte byGetStreamType = m_struIpParaCfgV40.struStreamMode[i].byGetStreamType;
                    m_unionGetStream = m_struIpParaCfgV40.struStreamMode[i].uGetStream;

                    switch (byGetStreamType)
                    {
                        // Type 0 means the union holds IP channel info; it is reinterpreted by
                        // copying it to unmanaged memory and reading it back as
                        // NET_DVR_IPCHANINFO.
                        case 0: //设配给IPDVR上连接的IP通道

                            CameraInfo camera = new CameraInfo();
                            // Reuses dwSize for the union buffer; the outer buffer size was
                            // already passed to the SDK above.
                            dwSize = (uint)Marshal.SizeOf(m_unionGetStream);

                            IntPtr ptrChanInfo = Marshal.AllocHGlobal((Int32)dwSize);
                            Marshal.StructureToPtr(m_unionGetStream, ptrChanInfo, false);
                            m_struChanInfo = (CHCNetSDK.NET_DVR_IPCHANINFO)Marshal.PtrToStructure(ptrChanInfo, typeof(CHCNetSDK.NET_DVR_IPCHANINFO));
                            // The fixed-size address bytes are decoded with the default ANSI code
                            // page, and trailing NUL padding is removed.
                            string iIP = System.Text.Encoding.Default.GetString(m_struIpParaCfgV40.struIPDevInfo[i].struIP.sIpV4).TrimEnd('\0');//IP通道IP地址
                            int port = m_struIpParaCfgV40.struIPDevInfo[i].wDVRPort;//IP通道端口
                            ListIPChannel(i, m_struChanInfo.byEnable, m_struChanInfo.byIPID, iIP);

                            camera.cameraIp = iIP;
                            camera.cameraIdx = i;
                            camera.cameraPort = port;
                            camera.isOnline = m_struChanInfo.byEnable;
                            if (!iIP.Equals("0.0.0.0") && iIP.Length > 0)
                            {
                                Camera.Add(camera);
                            }

                            // Each per-channel buffer is freed inside the loop before the next
                            // iteration allocates a new one.
                            Marshal.FreeHGlobal(ptrChanInfo);
                            break;
                        // Other stream types produce no Camera entry, but their channel number was
                        // already stored above.
                        default:
                            break;
                    }
                }

            }
            // Frees the configuration buffer on both the success and the failure path.
            Marshal.FreeHGlobal(ptrIpParaCfgV40);
        }
        /// <summary>
        /// 模拟通道
        /// </summary>
        private void ListAnalogChannel(int iChanNo, byte byEnable, string ip4)
        {
            // Sets the channel label in str1 and the status text in str2: disabled when byEnable
            // is 0, enabled otherwise.
            str1 = string.Format("通道IP{0}", ip4);
            m_lTree++;
            if (byEnable == 0)
            {
                str2 = "禁用";
            }
            else
            {
                str2 = "启用";
            }
        }

        /// <summary>
        /// IP通道
        /// </summary>
        private void ListIPChannel(int iChanNo, byte byOnline, byte byIPID, string ip4)
        {
            // Sets the label in str1; str2 becomes "X" when byIPID is 0, otherwise online or
            // offline depending on byOnline.
            str1 = string.Format("通道IP{0}", ip4);
            m_lTree++;
            if (byIPID == 0)
            {
                str2 = "X";
            }
            else
            {
                if (byOnline == 0)
                {
                    str2 = "不在线";
                }
                else
                {
                    str2 = "在线";
                }
            }
        }

        /// <summary>
        /// 时间
        /// </summary>
        /// <param name="PlaybackprogressBar"></param>
        /// <param name="timerPlayback"></param>
        /// <param name="VideoPlayWnd"></param>
        /// <param name="maxValue"></param>
        public void TimerTick(ProgressBarControl PlaybackprogressBar, System.Windows.Forms.Timer timerPlayback, System.Windows.Forms.PictureBox VideoPlayWnd, int maxValue)
        {
            // Resets the bar range on each tick, then polls the playback position into a 4-byte
            // unmanaged buffer.
            PlaybackprogressBar.Properties.Maximum = maxValue;
            PlaybackprogressBar.Properties.Minimum = 0;
            uint iOutValue = 0;
            int nPos = 0;
            IntPtr ptrnPos = Marshal.AllocHGlobal(4);

            //NET_DVR_PlayBackControl_V40
            // NET_DVR_PLAYGETPOS            13    /* 获取播放进度 */
            CHCNetSDK.NET_DVR_PlayBackControl_V40(m_lPlayHandle, CHCNetSDK.NET_DVR_PLAYGETPOS, (IntPtr)0, 0, ptrnPos, ref iOutValue);
            # region
            //申请的空间拷贝到一结构体中
            nPos = (int)Marshal.PtrToStructure(ptrnPos, typeof(int));
            // The bar advances one step per tick whatever nPos says; with the 1000 ms interval set
            // in Play, maxValue works as a length in seconds, e.g. 600 fills the bar after 600
            // ticks unless playback ends sooner.
            PlaybackprogressBar.Position = PlaybackprogressBar.Position + 1;

            #endregion

            // Position 100 means playback finished: the bar is filled, playback is stopped, the
            // handle is cleared and the timer is halted.
            if (nPos == 100)   //如果结束，停止回放
            {
                PlaybackprogressBar.Position = maxValue;
                // If stopping fails, the method returns here with the timer still running and the
                // handle kept.
                if (!CHCNetSDK.NET_DVR_StopPlayBack(m_lPlayHandle))
                {
                    iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                    str = GetErrorMessage((int)iLastErr);
                    BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                    return;
                }
                // Invalidate repaints the PictureBox after playback ends.
                VideoPlayWnd.Invalidate();       //刷新窗口  
                m_lPlayHandle = -1;
                timerPlayback.Stop();
            }
            // Position 200 stops the timer and shows a network failure, but the playback handle
            // stays open until StopPlayBack or the next Play releases it.
            if (nPos == 200)
            {
                timerPlayback.Stop();
                BaseHelperInit.ShowNotice("网络异常，回放失败", AlertFormLocation.BottomRight);
            }
            // Frees the position buffer on the paths that reach the end of the method.
            Marshal.FreeHGlobal(ptrnPos);
        }

        /// <summary>
        /// 停止回放
        /// </summary>
        /// <param name="VideoPlayWnd"></param>
        /// <param name="timerPlayback"></param>
        /// <param name="PlaybackprogressBar"></param>
        public void StopPlayBack(System.Windows.Forms.PictureBox VideoPlayWnd, Timer timerPlayback, DevExpress.XtraEditors.ProgressBarControl PlaybackprogressBar)
        {
            // The UI reset below runs even when the SDK stop fails, and the handle is cleared in
            // every case.
            if (m_lPlayHandle >= 0)
            {
                if (!CHCNetSDK.NET_DVR_StopPlayBack(m_lPlayHandle))
                {
                    iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                    str = GetErrorMessage((int)iLastErr);
                    BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                }
            }

            //进度条归零
            PlaybackprogressBar.Position = 0;
            //关闭定时器
            timerPlayback.Stop();
            //刷新PictureBox窗口
            VideoPlayWnd.Invalidate();
            // Cleared even after a failed stop, so the old handle is not used again.
            m_lPlayHandle = -1;
        }

        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="dateTimeStart"></param>
        /// <param name="dateTimeEnd"></param>
        /// <param name="iSelIndex"></param>
        /// <param name="PlaybackprogressBar"></param>
        /// <param name="VideoPlayWnd"></param>
        /// <param name="timerPlayback"></param>
        /// <param name="videoEntity"></param>
        public void Play(DateTimePicker dateTimeStart, DateTimePicker dateTimeEnd, int iSelIndex, ProgressBarControl PlaybackprogressBar, PictureBox VideoPlayWnd, Timer timerPlayback, CameraDetail videoEntity)
        {
            // Each call fully restarts: it stops any playback, logs out, logs in to videoEntity,
            // then opens and starts playback for the chosen time range.
            try
            {

                //播放进度条清零
                PlaybackprogressBar.Position = 0;

                // Stopping resets the pause and reverse flags so the new playback starts in normal
                // forward mode.
                if (m_lPlayHandle >= 0)//停止回放,Stops playback and releases resources.
                {
                    if (!CHCNetSDK.NET_DVR_StopPlayBack(m_lPlayHandle))
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                    }
                    //再点击回放播放恢复默认回放播放
                    m_bReverse = false;
                    m_bPause = false;
                    m_lPlayHandle = -1;

                    //关闭定时器
                    timerPlayback.Stop();
                    //刷新PictureBox窗口
                    VideoPlayWnd.Invalidate();
                }
                // Logging out first matters because Login does nothing while a session exists, so
                // switching cameras needs a fresh session.
                if (m_lUserID >= 0)//退出摄像登录,Logout the device.
                {
                    LoginOut(VideoPlayWnd, timerPlayback, PlaybackprogressBar);
                }

                // Login also rebuilds iChannelNum, which the channel lookup below depends on.
                if (Login(videoEntity))
                {
                    //设置HKserver的回放参数
                    CHCNetSDK.NET_DVR_VOD_PARA m_struVoadPara = new CHCNetSDK.NET_DVR_VOD_PARA();
                    m_struVoadPara.dwSize = (uint)Marshal.SizeOf(m_struVoadPara);
                    // iSelIndex is a position in the analog-then-digital order, not a raw channel
                    // number; in the earlier example, index 4 gives channel 33.
                    m_struVoadPara.struIDInfo.dwChannel = (uint)iChannelNum[iSelIndex];//回放通道编号
                    // The SDK draws the video directly into the PictureBox window handle.
                    m_struVoadPara.hWnd = VideoPlayWnd.Handle;

                    // Start and end times are copied field by field at one-second precision.
                    m_struVoadPara.struBeginTime.dwYear = dateTimeStart.Value.Year;//开始时间，设置为的录像查找条件的时间
                    m_struVoadPara.struBeginTime.dwMonth = dateTimeStart.Value.Month;
                    m_struVoadPara.struBeginTime.dwDay = dateTimeStart.Value.Day;
                    m_struVoadPara.struBeginTime.dwHour = dateTimeStart.Value.Hour;
                    m_struVoadPara.struBeginTime.dwMinute = dateTimeStart.Value.Minute;
                    m_struVoadPara.struBeginTime.dwSecond = dateTimeStart.Value.Second;
                    m_struVoadPara.struEndTime.dwYear = dateTimeEnd.Value.Year;//结束时间，设置为的录像查找条件的时间
                    m_struVoadPara.struEndTime.dwMonth = dateTimeEnd.Value.Month;
                    m_struVoadPara.struEndTime.dwDay = dateTimeEnd.Value.Day;
                    m_struVoadPara.struEndTime.dwHour = dateTimeEnd.Value.Hour;
                    m_struVoadPara.struEndTime.dwMinute = dateTimeEnd.Value.Minute;
                    m_struVoadPara.struEndTime.dwSecond = dateTimeEnd.Value.Second;

                    // A negative handle means the recording range could not be opened.
                    m_lPlayHandle = CHCNetSDK.NET_DVR_PlayBackByTime_V40(m_lUserID, ref m_struVoadPara);

                    if (m_lPlayHandle < 0)
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                        return;
                    }
                    // Opening playback does not begin it; the PLAYSTART command below does.
                    uint iOutValue = 0;
                    //开始回放,NET_DVR_PLAYSTART = 1,/* 开始/恢复回放 */播放开始
                    if (!CHCNetSDK.NET_DVR_PlayBackControl_V40(m_lPlayHandle, CHCNetSDK.NET_DVR_PLAYSTART, IntPtr.Zero, 0, IntPtr.Zero, ref iOutValue))
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                        return;
                    }
                    //设置定时器定时时间，并把定时器打开
                    timerPlayback.Interval = 1000;
                    // The 1-second interval is set before the timer is enabled, so TimerTick's one
                    // step per tick matches seconds.
                    timerPlayback.Enabled = true;
                }
            }
            catch (Exception ee)
            {
                // Exceptions are shown as alerts rather than rethrown.
                BaseHelperInit.ShowNotice(ee.Message, AlertFormLocation.BottomRight);
            }
        }


        /// <summary> 
        /// 暂停
        /// </summary>
        public void Pause(DevExpress.XtraEditors.SimpleButton button)
        {
            // Toggles between pause and resume based on m_bPause; the flag and the button text
            // change only when the SDK call succeeds. With no open playback, the SDK call fails
            // and its error is shown.
            try
            {
                uint iOutValue = 0;
                if (!m_bPause)
                {
                    if (!CHCNetSDK.NET_DVR_PlayBackControl_V40(m_lPlayHandle, CHCNetSDK.NET_DVR_PLAYPAUSE, IntPtr.Zero, 0, IntPtr.Zero, ref iOutValue))
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                        return;
                    }

                    // The button text below is set to the action the next click will perform.
                    m_bPause = true;
                    button.Text = "继续播放 >";
                }
                else
                {
                    if (!CHCNetSDK.NET_DVR_PlayBackControl_V40(m_lPlayHandle, CHCNetSDK.NET_DVR_PLAYRESTART, IntPtr.Zero, 0, IntPtr.Zero, ref iOutValue))
                    {
                        iLastErr = CHCNetSDK.NET_DVR_GetLastError();
                        str = GetErrorMessage((int)iLastErr);
                        BaseHelperInit.ShowNotice(str, AlertFormLocation.BottomRight);
                        return;
                    }
                    m_bPause = false;
                    button.Text = "暂停播放 ||";
                }
            }
            catch (Exception ee)
            {
                BaseHelperInit.ShowNotice(ee.Message, AlertFormLocation.BottomRight);
            }
        }

        #region 辅助方法

        /// <summary>
        /// ip校验
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public bool IsValidIp(string strIn)
        {
            bool b= Regex.IsMatch(strIn, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$");
            return b;
        }

        /// <summary>
        /// 申明ErrorDictionary字典类型String的成员
        /// </summary>
        /// <param name="error">错误码</param>
        /// <returns></returns>
        public string GetErrorMessage(int error)
        {
            // Known codes return their text; any other code returns a message that includes the
            // number.
            if (Error.ContainsKey(error))
            {
                return Error[error];
            }
            return "错误码：" + error + "没有对应的错误码信息";
        }
        /// <summary>
        /// 构造函数ErrorDictionary() 及错误异译。     
        /// </summary>
        private void ErrorDictionary()
        {
            // Covers codes 0 to 86 and 500 to 528. Dictionary.Add throws on a duplicate key, so
            // the table is built only once per instance.
            Error = new Dictionary<int, string>();
            Error.Add(0, "没有错误");
            Error.Add(1, "用户名密码错误");
            Error.Add(2, "权限不足");
            Error.Add(3, "没有初始化");
            Error.Add(4, "通道号错误");
            Error.Add(5, "连接到DVR的客户端个数超过最大");
            Error.Add(6, "版本不匹配");
            Error.Add(7, "连接服务器失败");
            Error.Add(8, "向服务器发送失败");
            Error.Add(9, "从服务器接收数据失败");
            Error.Add(10, "从服务器接收数据超时");
            Error.Add(11, "传送的数据有误");
            Error.Add(12, "调用次序错误");
            Error.Add(13, "无此权限");
            Error.Add(14, "DVR命令执行超时");
            Error.Add(15, "串口号错误");
            Error.Add(16, "报警端口错误");
            Error.Add(17, "参数错误");
            Error.Add(18, "服务器通道处于错误状态");
            Error.Add(19, "没有硬盘");
            Error.Add(20, "硬盘号错误");
            Error.Add(21, "服务器硬盘满");
            Error.Add(22, "服务器硬盘出错");
            Error.Add(23, "服务器不支持");
            Error.Add(24, "服务器忙");
            Error.Add(25, "服务器修改不成功");
            Error.Add(26, "密码输入格式不正确");
            Error.Add(27, "硬盘正在格式化，不能启动操作");
            Error.Add(28, "DVR资源不足");
            Error.Add(29, "DVR操作失败");
            Error.Add(30, "打开PC声音失败");
            Error.Add(31, "服务器语音对讲被占用");
            Error.Add(32, "时间输入不正确");
            Error.Add(33, "回放时服务器没有指定的文件");
            Error.Add(34, "创建文件出错");
            Error.Add(35, "打开文件出错");
            Error.Add(36, "上次的操作还没有完成");
            Error.Add(37, "获取当前播放的时间出错");
            Error.Add(38, "播放出错");
            Error.Add(39, "文件格式不正确");
            Error.Add(40, "路径错误");
            Error.Add(41, "资源分配错误");
            Error.Add(42, "声卡模式错误");
            Error.Add(43, "缓冲区太小");
            Error.Add(44, "创建SOCKET出错");
            Error.Add(45, "设置SOCKET出错");
            Error.Add(46, "个数达到最大");
            Error.Add(47, "用户不存在");
            Error.Add(48, "写FLASH出错");
            Error.Add(49, "DVR升级失败");
            Error.Add(50, "解码卡已经初始化过");
            Error.Add(51, "调用播放库中某个函数失败");
            Error.Add(52, "设备端用户数达到最大");
            Error.Add(53, "获得客户端的IP地址或物理地址失败");
            Error.Add(54, "该通道没有编码");
            Error.Add(55, "IP地址不匹配");
            Error.Add(56, "MAC地址不匹配");
            Error.Add(57, "升级文件语言不匹配");
            Error.Add(58, "播放器路数达到最大");
            Error.Add(59, "备份设备中没有足够空间进行备份");
            Error.Add(60, "没有找到指定的备份设备");
            Error.Add(61, "图像素位数不符，限24色");
            Error.Add(62, "图片高*宽超限， 限128*256");
            Error.Add(63, "图片大小超限，限100K");
            Error.Add(64, "载入当前目录下Player Sdk出错");
            Error.Add(65, "找不到Player Sdk中某个函数入口");
            Error.Add(66, "载入当前目录下DSsdk出错");
            Error.Add(67, "找不到DsSdk中某个函数入口");
            Error.Add(68, "调用硬解码库DsSdk中某个函数失败");
            Error.Add(69, "声卡被独占");
            Error.Add(70, "加入多播组失败");
            Error.Add(71, "建立日志文件目录失败");
            Error.Add(72, "绑定套接字失败");
            Error.Add(73, "socket连接中断，此错误通常是由于连接中断或目的地不可达");
            Error.Add(74, "注销时用户ID正在进行某操作");
            Error.Add(75, "监听失败");
            Error.Add(76, "程序异常");
            Error.Add(77, "写文件失败");
            Error.Add(78, "禁止格式化只读硬盘");
            Error.Add(79, "用户配置结构中存在相同的用户名");
            Error.Add(80, "导入参数时设备型号不匹配");
            Error.Add(81, "导入参数时语言不匹配");
            Error.Add(82, "导入参数时软件版本不匹配");
            Error.Add(83, "预览时外接IP通道不在线");
            Error.Add(84, "加载高清IPC通讯库StreamTransClient.dll失败");
            Error.Add(85, "加载转码库失败");
            Error.Add(86, "超出最大的ip接入通道数");
            Error.Add(500, "没有错误");
            Error.Add(501, "输入参数无效");
            Error.Add(502, "调用函数的顺序不对");
            Error.Add(503, "创建多媒体时钟失败");
            Error.Add(504, "解码视频数据失败");
            Error.Add(505, "解码音频数据失败");
            Error.Add(506, "分配内存失败");
            Error.Add(507, "打开文件失败");
            Error.Add(508, "创建线程或事件失败");
            Error.Add(509, "创建DirectDraw对象失败");
            Error.Add(510, "创建离屏表面时失败");
            Error.Add(511, "缓冲区溢出");
            Error.Add(512, "创建音频设备时失败");
            Error.Add(513, "设置音量失败");
            Error.Add(514, "该功能仅支持播放文件");
            Error.Add(515, "该功能仅支持播放流");
            Error.Add(516, "系统不支持");
            Error.Add(517, "没有文件头");
            Error.Add(518, "解码器和编码器的版本不适用");
            Error.Add(519, "初始化解码器失败");
            Error.Add(520, "文件数据未知");
            Error.Add(521, "初始化多媒体时钟失败");
            Error.Add(522, "Blt失败");
            Error.Add(523, "修改失败");
            Error.Add(524, "打开文件失败，流类型为多选");
            Error.Add(525, "打开文件失败，流类型为视频");
            Error.Add(526, "JPGE压缩失败");
            Error.Add(527, "不支持此文件的版本");
            Error.Add(528, "提取视频数据失败");
        }

        #endregion
        #region 加密解密
        //定义加密解密字符串
        private const string CryptKey = "CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// DES加密函数
        /// </summary>
        /// <param name="sourceString"></param>
        /// <returns></returns>
        public static string DesEncrypt(string sourceString)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(sourceString)) return string.Empty;
            string sReturn = string.Empty;
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(sourceString);
                // Key and IV are both the first 8 ASCII characters of CryptKey, so the key must be
                // at least 8 characters long or Substring throws; DesDecrypt must use the same
                // bytes to round-trip.
                des.Key = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));
                des.IV = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // FlushFinalBlock writes the padded last block before the bytes are read
                        // out.
                        cs.FlushFinalBlock();
                        cs.Close();
                    }
                    // Closing the CryptoStream also closes ms, but MemoryStream.ToArray still
                    // returns its contents; the result is encoded as Base64.
                    sReturn = Convert.ToBase64String(ms.ToArray());
                    ms.Close();
                }
            }
            return sReturn;
        }

        /// <summary>
        /// DES解密函数
        /// </summary>
        /// <param name="sourceString"></param>
        /// <returns></returns>
        public static string DesDecrypt(string sourceString)
        {
            try
            {
                // Null or empty input gives an empty string, matching DesEncrypt.
                if (string.IsNullOrEmpty(sourceString)) return string.Empty;
                string sReturn = string.Empty;
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    // Invalid Base64 throws here and is caught below.
                    byte[] inputByteArray = Convert.FromBase64String(sourceString);
                    // Same key and IV derivation as DesEncrypt; a mismatch makes FlushFinalBlock
                    // fail on padding.
                    des.Key = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));
                    des.IV = Encoding.ASCII.GetBytes(CryptKey.Substring(0, 8));
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(inputByteArray, 0, inputByteArray.Length);
                            cs.FlushFinalBlock();
                            cs.Close();
                        }
                        // Decoded as UTF-8, the encoding DesEncrypt used.
                        sReturn = Encoding.UTF8.GetString(ms.ToArray());
                        ms.Close();
                    }
                }
                return sReturn;
            }
            catch
            {
                // Every failure returns an empty string, so callers cannot tell bad input from an
                // empty password.
                return "";
            }
        }
        #endregion
    }
}
