/*
 * Loads three caches through BasicDataManager.GetCacheData at startup: BasicMsgCache, then
 * ExceptionalMsgCache, then ExceptionalEventsCache. A message is posted before each load. Progress
 * from the manager's DownloadChanged event is forwarded to OnMessage.
 */
using System;
using Midero.Cache;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    ///     干线层基础参数下载任务
    /// </summary>
    public class DownloadLHBasicTask : InitTaskBase
    {
        #region Fields

        /// <summary>
        /// This field is private, unlike the protected internal field in the other download tasks.
        /// </summary>
        private readonly BasicDataManager _basicDataManage;

        #endregion

        #region .ctor

        /// <summary>
        ///     公共初始化
        /// </summary>
        public DownloadLHBasicTask()
        {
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
            OnMessage("加载基础资料项异常信息缓存...");
            try
            {
                // All three loads share one try block. An exception in an earlier load skips the
                // later ones and goes straight to CommonUI.HandleUIException.
                OnMessage("加载基础资料项异常信息缓存到本地...");
                _basicDataManage.GetCacheData(CacheType.BasicMsgCache);
                OnMessage("加载异常信息编码规则缓存到本地...");
                _basicDataManage.GetCacheData(CacheType.ExceptionalMsgCache);
                OnMessage("加载异常事件缓存到本地...");
                _basicDataManage.GetCacheData(CacheType.ExceptionalEventsCache);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion
    }
}
