/*
 * Runs as a startup task that synchronises CRM basic data, passing the manager's progress messages
 * on through OnMessage. Before downloading, Do checks the settings value "mssservice" and then the
 * system value "issynchro". If either one equals "off", Do reports a message and returns. Download
 * errors are reported and swallowed, so the task always ends normally.
 */
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.BasicData
{
    public class DownLoadCrmBasicTask : InitTaskBase
    {
        private readonly CrmBasicDataManage crmBasicDataManage;

        public DownLoadCrmBasicTask()
        {
            crmBasicDataManage = new CrmBasicDataManage();
            // Subscribing once in the constructor forwards progress text from every later Do call
            // on this instance.
            crmBasicDataManage.DownloadChanged += basicDataManage_DownloadChanged;
        }
        /// <summary>
        /// 基础数据manage下载发生变化的事件
        /// </summary>
        /// <param name="message"></param>
        private void basicDataManage_DownloadChanged(string message)
        {
            OnMessage(message);
        }

        public override void Do()
        {
            string mssStr = ((Settings)C5.Common.Client.SystemControlSettings.Instance()).GetString("mssservice");
            if ("off" == mssStr)
            {
                OnMessage("MSS服务关闭:基础数据的同步暂时不进行");
                return;
            }
            string issynchro = C5.Common.Client.SystemData.GetStringValue("mssservice", "issynchro");
            if ("off" == issynchro)
            {
                OnMessage("MSS服务的数据接收不同步非支部站点:基础数据的同步暂时不进行");
                return;
            }
            OnMessage("开始同步基础数据");
            try
            {
                // Any exception goes to CommonUI.HandleUIException and is then reported as
                // ignored, so Do never rethrows.
                crmBasicDataManage.DownloadAllByOneVersionRequestNoInThread();
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                OnMessage("同步基础数据忽略错误");
            }
        }
    }
}
