/*
 * Shows a waybill number in a read-only box, so its public txtWaybillNo can only be filled from
 * code.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 提货声明：按运单号弹出
    /// </summary>
    public partial class FrmAddProblem : FrmBase
    {
        public FrmAddProblem()
        {
            InitializeComponent();
        }
    }
}
