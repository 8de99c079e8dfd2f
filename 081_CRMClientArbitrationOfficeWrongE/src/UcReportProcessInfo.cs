/*
 * Shows one liability record as read-only text built from seven labelled lines.
 */
using System.Text;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 责任处理信息：显示一条责任（处罚）记录
    /// </summary>
    public class UcReportProcessInfo : UcBaseControl
    {
        public UcReportProcessInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示责任记录
        /// </summary>
        public void InitProblemReportInfo(NMLiabilitysInfo liabilitys)
        {
            // Clearing first means a null record leaves an empty memo instead of the previous
            // record's text.
            ClearData();
            if (liabilitys == null)
                return;
            StringBuilder text = new StringBuilder();
            // Null fields join as empty text, and non-string values such as dates and amounts use
            // their default formatting for the current culture.
            text.AppendLine("运单号：" + liabilitys.WaybillNo + "    状态：" + liabilitys.StateName);
            text.AppendLine("上报网点：" + liabilitys.ReportStationName + "    上报时间：" + liabilitys.ReportDate);
            text.AppendLine("责任网点：" + liabilitys.LiabilityStationName + "（" + liabilitys.LiabilityStationCode + "）");
            text.AppendLine("罚款金额：" + liabilitys.Amercement + "    申诉金额：" + liabilitys.AppealAmount);
            text.AppendLine("处理人：" + liabilitys.ProcessUserName + "    处理时间：" + liabilitys.ProcessDate);
            text.AppendLine("责任说明：" + liabilitys.LiabilityDescription);
            text.AppendLine("驳回原因：" + liabilitys.RejectReason);
            memoInfo.Text = text.ToString();
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearData()
        {
            memoInfo.Text = string.Empty;
        }

        private void InitializeComponent()
        {
            this.memoInfo = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.memoInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoInfo.Name = "memoInfo";
            this.memoInfo.ReadOnly = true;
            this.Controls.Add(this.memoInfo);
            this.Name = "UcReportProcessInfo";
            this.Size = new System.Drawing.Size(600, 160);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit memoInfo;
    }
}
