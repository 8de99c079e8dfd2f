/*
 * Edits the replacement waybill number of an over-range record. The original number is shown
 * read-only; a new number and a note are entered, and submit sends a deal request through
 * OverRangeHelper. On success the new number is written back into the passed SuperAreaInfo and
 * DialogResult becomes OK. On failure a message is shown.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区件改单：提交新单号，成功后返回 DialogResult.OK
    /// </summary>
    public partial class ChangeWaybillNoForm : FrmBase
    {
        private SuperAreaInfo info;
        private string statusInName;

        public ChangeWaybillNoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// info must not be null, because its fields are read here and again on submit.
        /// </summary>
        public ChangeWaybillNoForm(SuperAreaInfo info, string statusInName) : this()
        {
            this.info = info;
            this.statusInName = statusInName;
            txtWaybillNo.Text = info.WaybillNo;
            txtExchWaybillNo.Text = info.ExchWaybillNo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtExchWaybillNo.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写新单号！");
                return;
            }
            OverRangeDealRequestInfo request = new OverRangeDealRequestInfo();
            request.CreateTime = info.CreateTime;
            request.StatusId = info.StatusId;
            request.DestAmt = info.DestAmt;
            request.DealNumber = txtExchWaybillNo.Text.Trim();
            request.SourceContent = txtRemark.Text.Trim();
            request.Status = statusInName;
            // The deal organisation comes from the record's source org code, not from anything on
            // the form.
            request.dealOrgCode = info.SourceOrgCode;
            if (new OverRangeHelper().DealExpuzInfo(request))
            {
                info.ExchWaybillNo = request.DealNumber;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommonUI.ShowMessageBox("改单失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
