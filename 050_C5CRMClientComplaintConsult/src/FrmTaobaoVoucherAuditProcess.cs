/*
 * Opens a Taobao voucher audit record as a main-window tab and notifies subscribers when the form
 * closes. The constructor passes the caller's use position to the audit control. ShowEdit fetches
 * the audit by id and loads the view with its waybill number only if the lookup succeeds. The
 * designer wires FormClosing to the handler that raises FrmTaobaoVoucherAuditProcessClosing.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝凭证审核处理
    /// </summary>
    public partial class FrmTaobaoVoucherAuditProcess : FrmBase
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmTaobaoVoucherAuditProcessClosing;

        public FrmTaobaoVoucherAuditProcess(UsePosition usePosition)
        {
            InitializeComponent();
            ucTaobaoAudit1.UsePosition = usePosition;
        }

        /// <summary>
        /// 按主键取淘宝凭证审核信息并以页签打开
        /// </summary>
        /// <param name="id">凭证审核主键</param>
        public void ShowEdit(string id)
        {
            ComplaintTaobaoAudit complaintTaobaoAudit = ucTaobaoAudit1.GetTaobaoAuditById(id);
            if (complaintTaobaoAudit == null)
            {
                return;
            }
            FrmMainParent.GetFrmMain.LoadView(this, complaintTaobaoAudit.WaybillNo, 5);
        }

        private void FrmTaobaoVoucherAuditProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised only when a handler is subscribed.
            if (FrmTaobaoVoucherAuditProcessClosing != null)
            {
                FrmTaobaoVoucherAuditProcessClosing();
            }
        }
    }
}
