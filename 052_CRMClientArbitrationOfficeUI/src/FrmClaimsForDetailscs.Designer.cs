namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmClaimsForDetailscs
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
            this.ucClaimsForDetailscs1 = new CRM.Client.ArbitrationOffice.UI.UcClaimsForDetailscs();
            this.SuspendLayout();
            // 
            // ucClaimsForDetailscs1
            // 
            this.ucClaimsForDetailscs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClaimsForDetailscs1.Name = "ucClaimsForDetailscs1";
            // 
            // FrmClaimsForDetailscs
            // 
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.ucClaimsForDetailscs1);
            this.Name = "FrmClaimsForDetailscs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "理赔明细";
            this.ResumeLayout(false);
        }

        #endregion

        private CRM.Client.ArbitrationOffice.UI.UcClaimsForDetailscs ucClaimsForDetailscs1;
    }
}
