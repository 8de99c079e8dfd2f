namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmArbitrationHandleDetailsNew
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
            this.ucShowAOInfo1 = new CRM.Client.ArbitrationOffice.UI.UcShowAOInfo();
            this.SuspendLayout();
            // 
            // ucShowAOInfo1
            // 
            this.ucShowAOInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShowAOInfo1.Name = "ucShowAOInfo1";
            // 
            // FrmArbitrationHandleDetailsNew
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.ucShowAOInfo1);
            this.Name = "FrmArbitrationHandleDetailsNew";
            this.Text = "仲裁详情";
            this.ResumeLayout(false);
        }

        #endregion

        private CRM.Client.ArbitrationOffice.UI.UcShowAOInfo ucShowAOInfo1;
    }
}
