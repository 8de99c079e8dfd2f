/*
 * Synchronises the system dictionaries by calling BasicDataManager.DownloadTsysDicts in Do. The
 * manager's DownloadChanged messages are relayed through OnMessage.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 同步系统字典下载
    /// </summary>
    public class DownloadSysDictTask : InitTaskBase
    {
        private readonly BasicDataManager _basicDataManager;

        public DownloadSysDictTask()
        {
            _basicDataManager = new BasicDataManager();
            _basicDataManager.DownloadChanged += _basicDataManager_DownloadChanged;
        }

        public override void Do()
        {
            OnMessage("同步基础资料系统字典...");

            try
            {
                _basicDataManager.DownloadTsysDicts();
            }
            catch (Exception ex)
            {
                // Exceptions are reported through CommonUI.HandleUIException and are not rethrown,
                // so Do returns normally after a failed download.
                CommonUI.HandleUIException(ex);
            }
        }

        private void _basicDataManager_DownloadChanged(string message)
        {
            OnMessage(message);
        }
    }
}
