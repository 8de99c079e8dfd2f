namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmShowGoodsInfo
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
            this.txtGoodsInfo = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // txtGoodsInfo
            // 
            this.txtGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsInfo.Name = "txtGoodsInfo";
            this.txtGoodsInfo.Properties.ReadOnly = true;
            // 
            // FrmShowGoodsInfo
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.txtGoodsInfo);
            this.Name = "FrmShowGoodsInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物品信息";
            this.Load += new System.EventHandler(this.FrmShowGoodsInfo_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtGoodsInfo;
    }
}
