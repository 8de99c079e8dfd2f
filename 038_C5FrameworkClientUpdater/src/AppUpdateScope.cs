using System.Collections.Generic;

namespace C5.Framework.Client.Updater
{
    /// <summary>
    /// 应用升级 需要的参数设置
    /// </summary>
    public class AppUpdateScope
    {
        /// <summary>
        /// 本地配置
        /// </summary>
        public UpdateInfo LocalVersion;
        /// <summary>
        /// 在线配置
        /// </summary>
        public UpdateInfo OnlineVersion;
        /// <summary>
        /// 实际需要升级的对象
        /// </summary>
        public UpdateInfo ExcuteVersion;
        /// <summary>
        /// 不需要升级的文件
        /// </summary>
        public List<DownloadFileInfo> NoNeedUpdateFile;

        /// <summary>
        /// 是否有错误
        /// </summary>
        public bool Error { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 本次更新,下载的文件是否全部成功？
        /// </summary>
        public bool DownlaodSuccess;

        /// <summary>
        /// 是否有需要更新的
        /// </summary>
        public bool NeedUpdate
        {
            // True only when ExcuteVersion, its file list and at least one file are all present;
            // null at any level means nothing to update.
            get
            {
                if (ExcuteVersion != null && ExcuteVersion.Files != null && ExcuteVersion.Files.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
