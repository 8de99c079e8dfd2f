/*
 * Quick complaint-entry control. When the main problem contains "派费" and the sub-problem mentions
 * "差价", "折扣" or "优惠", the two problem handlers grow pnlBaseProblem by 23 pixels; otherwise they
 * collapse it and clear the employee code and name. GetComplaintInfo packs the typed fields into a
 * ComplaintProblemInfo. SetComplaintInfo fills the waybill box only when it is empty.
 */
using C5.CRM.Common.Model;
using C5.CRM.Service.Contract;
using System;
using System.Windows.Forms;
using System.Drawing;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Common.DTO;
using C5.Mdm.Service.Contract;
using System.Linq;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.DataAccess.DirectSql;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Service.Contract.Enum;
using C5.Mdm.Common.Model;
using NORRAREL.Security.Encrypt;
using C5.CRM.Client.Common.Common;
using Newtonsoft.Json.Linq;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcFrontComplaint : UcComplaintBase
    {
        public UcFrontComplaint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 子问题，触发业务方法 190112
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSmallProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Does nothing unless the main problem contains "派费", so the panel height and employee
            // fields stay as they are; cmbBigProblem_EditValueChanged handles the reset when the
            // main problem changes.
            if (cmbBigProblem.Text.Contains("派费"))
            {
                if (cmbSmallProblem.Text.Contains("差价") || cmbSmallProblem.Text.Contains("折扣") || cmbSmallProblem.Text.Contains("优惠"))
                {
                    // 69 is the panel's designer height, so this gives 92 pixels and uncovers one
                    // more 23-pixel row.
                    pnlBaseProblem.Height = 69 + 23;
                }
                else
                {
                    // Shrinking back to 69 hides that row, so the label colours go back to black
                    // and the employee code and name are cleared with it.
                    pnlBaseProblem.Height = 69;
                    labEmpCode.ForeColor = Color.Black;
                    labEmpName.ForeColor = Color.Black;
                    txtEmpCode.Text = string.Empty;
                    txtEmpName.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 主问题，触发业务方法 190112
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Decides from the main problem and the sub-problem text as they currently stand.
            if (cmbBigProblem.Text.Contains("派费")
                && (cmbSmallProblem.Text.Contains("差价") || cmbSmallProblem.Text.Contains("折扣") || cmbSmallProblem.Text.Contains("优惠")))
            {
                pnlBaseProblem.Height = 69 + 23;
            }
            else
            {
                // Every other combination, including a main problem without "派费", collapses the
                // panel the same way the sub-problem handler's else branch does.
                pnlBaseProblem.Height = 69;
                labEmpCode.ForeColor = Color.Black;
                labEmpName.ForeColor = Color.Black;
                txtEmpCode.Text = string.Empty;
                txtEmpName.Text = string.Empty;
            }
        }

        /// <summary>
        /// 获取投诉单信息 190927
        /// </summary>
        /// <returns></returns>
        public ComplaintProblemInfo GetComplaintInfo()
        {
            // A blank waybill becomes null, not an empty string; otherwise it is trimmed and
            // upper-cased, so " ab12 " becomes "AB12". Convert.ToInt32 gives 0 for a null sex
            // value and throws on non-numeric text.
            ComplaintProblemInfo complaintProblemInfo = new ComplaintProblemInfo()
            {
                WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper(),//运单号,Key
                CustomerName = this.txtCustomerName.Text.Trim(),//姓名
                CustomerTel = this.txtTelephone.Text.Trim(),//电话
                CustomerSex = Convert.ToInt32(this.rgSex.EditValue),
                Extend5 = this.txtOtherPhone.Text.Trim(),//备用电话
                ComplaintContent = this.txtComplaintContent.Text.Trim(),//投诉内容
            };
            return complaintProblemInfo;
        }

        /// <summary>
        /// 将电话客服页面的运单号写入快捷投诉页面 200114
        /// </summary>
        public void SetComplaintInfo(ComplaintProblemInfo complaintProblemInfo)
        {
            // Skips an empty waybill and the "无" placeholder, and never overwrites a number
            // already in the box; the argument must not be null.
            if (!string.IsNullOrEmpty(complaintProblemInfo.WaybillNo)
                && complaintProblemInfo.WaybillNo != "无" && this.txtWaybillNo.Text == string.Empty)
            {
                this.txtWaybillNo.Text = complaintProblemInfo.WaybillNo;
            }
        }

        private void UcFrontComplaint_Load(object sender, EventArgs e)
        {

        }
    }
}
