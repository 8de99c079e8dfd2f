namespace Midero.Client.BillSettle.InvoiceInformationManagement
{
    partial class FrmFeeBilingClaimsRecord
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gvClaims = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClaims = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gvClaims
            // 
            this.gvClaims.Name = "gvClaims";
            this.gvClaims.OptionsView.ShowGroupPanel = false;
            this.gvClaims.OptionsBehavior.Editable = false;
            // 
            // gcClaims
            // 
            this.gcClaims.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClaims.Name = "gcClaims";
            this.gcClaims.MainView = this.gvClaims;
            this.gvClaims.GridControl = this.gcClaims;
            // 
            // FrmFeeBilingClaimsRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 360);
            this.Controls.Add(this.gcClaims);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFeeBilingClaimsRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "理赔记录";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvClaims;
        private DevExpress.XtraGrid.GridControl gcClaims;
    }
}
