/*
 * Holds the outcome of one update check: an error flag and message, the online, local and chosen
 * UpdateInfo versions, the files needing no update and a download-finished flag. All are public,
 * mutable members that callers fill in. NeedUpdate depends only on the chosen version's file list.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Common
{
    /// <summary>
    ///     应用的升级范围
    /// </summary>
    public class AppUpdateScope
    {
        /// <summary>
        ///     是否发生错误
        /// </summary>
        public bool Error { get; set; }

        /// <summary>
        ///     错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        ///     在线版本信息
        /// </summary>
        public UpdateInfo OnlineVersion;

        /// <summary>
        ///     当前版本信息
        /// </summary>
        public UpdateInfo LocalVersion;

        /// <summary>
        ///     执行哪个版本
        /// </summary>
        public UpdateInfo ExcuteVersion;
        /// <summary>
        ///     不需要更新的文件列表 
        /// </summary>
        public List<DownloadFileInfo> NoNeedUpdateFile;

        /// <summary>
        /// 下载完成
        /// </summary>
        public bool DownlaodSuccess;

        /// <summary>
        /// True only when ExcuteVersion has at least one file; a null version, null Files or an
        /// empty list all give false, whatever the other versions hold.
        /// </summary>
        public bool NeedUpdate
        {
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
