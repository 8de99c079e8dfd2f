/*
 * Shows an arbitration case's payment detail rows in a modal dialog.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 理赔明细窗口：以对话框显示仲裁件的理赔（支付）明细
    /// </summary>
    public partial class FrmClaimsForDetailscs : FrmBase
    {
        public FrmClaimsForDetailscs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示理赔明细
        /// </summary>
        public void ShowEdit(IList<ProblemPayInfo> infos)
        {
            ucClaimsForDetailscs1.SetValue(infos);
            // Binds the rows before ShowDialog, which blocks the caller until the dialog closes.
            this.ShowDialog();
        }
    }
}
