/*
 * Reuses the arbitration UI's evaluate window under this namespace, passing the liability record
 * straight to the base constructor.
 */
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.CAUI.ArbitrationOfficeNew
{
    /// <summary>
    /// 评价仲裁（奖惩列表持有的实例），同仲裁界面的评价窗口
    /// </summary>
    public class FrmEvaluateNew : CRM.Client.ArbitrationOffice.UI.FrmEvaluate
    {
        public FrmEvaluateNew(LiabilitysInfo info)
            : base(info)
        {
        }
    }
}
