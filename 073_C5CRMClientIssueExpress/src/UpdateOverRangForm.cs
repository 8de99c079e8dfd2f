/*
 * Edits one pending over-range report. The constructor copies the report into the boxes, Save
 * raises DoSave so the opener can call SetInfo, and SetInfo validates the input and writes it back
 * into the same object the form was given.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 编辑待申报的超区信息
    /// </summary>
    public partial class UpdateOverRangForm : FrmBase
    {
        /// <summary>
        /// Set only by the constructor that takes a report; with the parameterless one it stays
        /// null, so SetInfo needs the other constructor.
        /// </summary>
        private OverRangeReportInfo info;

        /// <summary>
        /// 点击保存：由申报界面调用 SetInfo 取回修改后的信息
        /// </summary>
        public event Action<OverRangeReportInfo, UpdateOverRangForm> DoSave;

        public UpdateOverRangForm()
        {
            InitializeComponent();
        }

        public UpdateOverRangForm(OverRangeReportInfo info) : this()
        {
            this.info = info;
            txtWaybillNo.Text = info.WaybillNo;
            txtWeight.Text = info.DestWeight;
            txtAmount.Text = info.DestAmt;
            txtAddress.Text = info.ReceiverAddr;
            txtDesc.Text = info.DestContent;
        }

        /// <summary>
        /// 校验并写回修改；重量、费用不是数字时提示并返回 null
        /// </summary>
        public OverRangeReportInfo SetInfo()
        {
            decimal number;
            // Both texts parse into the same throwaway variable; for example, weight "1.5" with
            // fee "abc" fails the second check, and nothing is written back.
            if (!decimal.TryParse(txtWeight.Text.Trim(), out number) || !decimal.TryParse(txtAmount.Text.Trim(), out number))
            {
                CommonUI.ShowMessageBox("实际重量和超区费用必须是数字！");
                return null;
            }
            info.DestWeight = txtWeight.Text.Trim();
            info.DestAmt = txtAmount.Text.Trim();
            info.ReceiverAddr = txtAddress.Text.Trim();
            info.DestContent = txtDesc.Text.Trim();
            return info;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DoSave != null)
            {
                // The form stays open; closing it is left to the handler.
                DoSave(info, this);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
