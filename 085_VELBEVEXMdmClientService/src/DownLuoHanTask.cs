/*
 * Calls BasicDataManager.DownloadAllLuoHanData at startup without checking any setting. The
 * manager's DownloadChanged messages are relayed to OnMessage, and any exception is handed to
 * CommonUI.HandleUIException.
 */
using System;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    ///     干线层基础参数下载任务
    /// </summary>
    public class DownLuoHanTask : InitTaskBase
    {
        #region Fields

        protected internal readonly BasicDataManager _basicDataManage;

        #endregion

        #region .ctor

        /// <summary>
        ///     公共初始化
        /// </summary>
        public DownLuoHanTask()
        {
            // The handler is attached before Do runs, so messages raised during the download are
            // relayed.
            _basicDataManage = new BasicDataManager();
            _basicDataManage.DownloadChanged += basicDataManage_DownloadChanged;
        }

        #endregion

        #region Event Handlers

        private void basicDataManage_DownloadChanged(string message)
        {
            OnMessage(message);
        }

        #endregion

        #region Methods

        public override void Do()
        {
            OnMessage("开市任务：同步老基础资料...");

            try
            {
                // Unlike DownJGMdmTask, this task does not consult the IfRealMdmStation settings
                // before downloading.
                _basicDataManage.DownloadAllLuoHanData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion
    }
}
