/*
 * Exposes the business-layer recording player window in this namespace, handing the URL list
 * unchanged to its base class.
 */
using System.Collections.Generic;

namespace CRM.Client.ArbitrationOffice.UI.Common
{
    /// <summary>
    /// 录音播放窗口（按录音地址列表），即业务层的录音窗口
    /// </summary>
    public class FrmAudio : CRM.Client.ArbitrationOffice.Common.FrmAudio
    {
        public FrmAudio(List<string> urls)
            : base(urls)
        {
        }
    }
}
