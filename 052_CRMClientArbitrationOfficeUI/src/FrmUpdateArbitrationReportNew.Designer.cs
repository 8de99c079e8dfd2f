namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmUpdateArbitrationReportNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.UcArbitrationOfficeAdd1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationOfficeAdd();
            this.SuspendLayout();
            // 
            // UcArbitrationOfficeAdd1
            // 
            this.UcArbitrationOfficeAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcArbitrationOfficeAdd1.Name = "UcArbitrationOfficeAdd1";
            // 
            // FrmUpdateArbitrationReportNew
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.UcArbitrationOfficeAdd1);
            this.Name = "FrmUpdateArbitrationReportNew";
            this.Text = "仲裁问题修改";
            this.ResumeLayout(false);
        }

        #endregion

        private CRM.Client.ArbitrationOffice.UI.UcArbitrationOfficeAdd UcArbitrationOfficeAdd1;
    }
}
