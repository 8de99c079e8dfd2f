/*
 * Runs the startup download of basic data, gated by two IfRealMdmStation values: the local control
 * setting and the one read from SystemData. Progress messages from BasicDataManager are passed on
 * through OnMessage. An exception from the download goes to CommonUI.HandleUIException and does
 * not leave Do.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    ///     基础参数下载任务
    /// </summary>
    public class DownJGMdmTask : InitTaskBase
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor, where its DownloadChanged event is wired so that
        /// download progress reaches OnMessage.
        /// </summary>
        protected internal readonly BasicDataManager _basicDataManage;

        #endregion

        #region .ctor

        /// <summary>
        ///     公共初始化
        /// </summary>
        public DownJGMdmTask()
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
            //独立部署
            string ifRealMdmStation =
                SystemControlSettings.Instance().GetString("IfRealMdmStation");
            // The local setting is checked first. If it equals FALSE_VALUE, the task returns
            // without reading SystemData.
            if (ifRealMdmStation == BasicBooleanConvertValue.FALSE_VALUE)
            {
                OnMessage("本地【斜线】独立部署的网点设置【False】，开市启动基础资料不下载...");
                return;
            }
            // SystemData falls back to FALSE_VALUE when the key is absent, so a missing network
            // value also skips the download.
            string ifRealMdmStation_control = SystemData.GetStringValue("IfRealMdmStation",
                BasicBooleanConvertValue.FALSE_VALUE);
            //online
            if (ifRealMdmStation_control == BasicBooleanConvertValue.FALSE_VALUE)
            {
                OnMessage("网络【斜线】独立部署的网点设置【True】，开市启动基础资料不下载...");
                return;
            }
            // This check compares against the literal "1" rather than BasicBooleanConvertValue.
            // The download runs only when none of the three returns is taken.
            if (ifRealMdmStation_control == "1" && ifRealMdmStation != "1")
            {
                OnMessage("网络【斜线】独立部署的网点设置【True】，本地【斜线】独立部署的网点设置【False】下载基础资料...");
                return;
            }
            OnMessage("开市任务：同步老基础资料...");
            try
            {
                _basicDataManage.DownloadAllByOneVersionRequestNoInThread();
            }
            catch (Exception ex)
            {
                // The exception is reported here and not rethrown, so Do returns normally after a
                // failed download.
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion
    }
}
