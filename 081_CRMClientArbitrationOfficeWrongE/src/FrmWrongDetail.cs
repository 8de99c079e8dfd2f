/*
 * Modal dialog for an exception item: a report panel of fixed height docked at the top, with an
 * appeal control filling the rest. Callers fill the report panel through GetProblemReportInfo,
 * then call ShowEdit, which puts the waybill number in the title and blocks until the dialog
 * closes.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 异常件详情：上报信息和申诉回复
    /// </summary>
    public class FrmWrongDetail : FrmBase
    {
        public FrmWrongDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示上报信息
        /// </summary>
        public void GetProblemReportInfo(ProblemReportInfo reportInfo)
        {
            // A null report is passed through with a null state name instead of being
            // dereferenced.
            ucReportInfo1.InitProblemReportInfo(reportInfo, reportInfo == null ? null : reportInfo.StateName);
        }

        /// <summary>
        /// 打开详情
        /// </summary>
        public void ShowEdit(string waybillNo)
        {
            Text = "异常件详情 - " + waybillNo;
            ShowDialog();
        }

        private void InitializeComponent()
        {
            this.ucReportInfo1 = new CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcReportInfo();
            this.ucAppealDataWeb1 = new CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcAppealDataWeb();
            this.SuspendLayout();
            this.ucReportInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucReportInfo1.Height = 180;
            this.ucReportInfo1.Name = "ucReportInfo1";
            this.ucAppealDataWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAppealDataWeb1.Name = "ucAppealDataWeb1";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.ucAppealDataWeb1);
            this.Controls.Add(this.ucReportInfo1);
            this.Name = "FrmWrongDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "异常件详情";
            this.ResumeLayout(false);
        }

        private CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcReportInfo ucReportInfo1;
        public CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcAppealDataWeb ucAppealDataWeb1;
    }
}
