/*
 * Decides at run time whether the basic data needs downloading and, if it does, hands the work to
 * a BasicDataManager created in the constructor. Progress text raised by that manager is relayed
 * through the task's OnMessage.
 */
namespace C5.Mdm.Client.Service
{
    using System;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Core;
    using System.Runtime.CompilerServices;
    using C5.Common.Client;

    /// <summary>
    /// 下载基础资料信息任务
    /// </summary>
    public class DownloadBasicTask : InitTaskBase
    {
        /// <summary>
        /// 基础资料管理(下载基础资料)
        /// </summary>
        private readonly BasicDataManager basicDataManage;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DownloadBasicTask()
        {
            this.basicDataManage = new BasicDataManager();
            // Subscribing here means every DownloadChanged message raised during the download in
            // Do reaches base.OnMessage.
            this.basicDataManage.DownloadChanged += new BasicDataManager.DownloadChangeEventHandler(this.basicDataManage_DownloadChanged);
        }

        /// <summary>
        /// 当资料相关信息发送变化时(资料下载)
        /// </summary>
        /// <param name="message"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void basicDataManage_DownloadChanged(string message)
        {
            base.OnMessage(message);
        }

        /// <summary>
        /// 主要的执行方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Do()
        {
            // Only the exact string "1" skips everything; any other value, null included, falls
            // through to the finish-type check.
            string paraValue = SystemControlSettings.Instance().GetString("PL_DEFAULT_DOWNLOAD_RESOURCE");
            if (paraValue == "1")
            {
                this.OnMessage("无需下载");
            }
            else
            {
                string downloadFinishType = SystemData.GetStringValue("PL_DEFAULT_DOWNLOAD_RESOURCE", "DownloadFinishType");
                if (downloadFinishType == "1")
                {
                    this.OnMessage("基础资料都已下载完成,不用再下载基础资料!");
                }
                else if ((downloadFinishType == "0") && (paraValue != "0"))
                {
                    // Deferral needs finish type "0" and a setting other than "0". Setting "2"
                    // with finish type "0" lands here, while setting "0" with finish type "0", or
                    // a finish type that is neither "0" nor "1", goes on to download.
                    this.OnMessage("其他资料都下载完成后基础资料再下载!");
                }
                else
                {
                    this.OnMessage("执行下载标准化资料信息...");
                    try
                    {
                        this.basicDataManage.DownloadAllByOneVersionRequestNoInThread();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the download are handled here and not rethrown, so Do
                        // returns normally even when the download fails.
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
        }
    }
}
