/*
 * A bare form that only sets its name and a revoke caption; it adds no controls or behaviour of
 * its own.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI.StationLiability
{
    /// <summary>
    /// 撤销窗口（我上报的仲裁问题列表持有的实例）
    /// </summary>
    public class FrmRevoke : FrmBase
    {
        public FrmRevoke()
        {
            this.Name = "FrmRevoke";
            this.Text = "撤销";
        }
    }
}
