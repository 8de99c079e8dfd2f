namespace Midero.Client.InOutMonitor
{
    partial class FrmIssueInformation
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
            this.gvIssue = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIssue = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gvIssue
            // 
            this.gvIssue.Name = "gvIssue";
            this.gvIssue.OptionsView.ShowGroupPanel = false;
            this.gvIssue.OptionsBehavior.Editable = false;
            // 
            // gcIssue
            // 
            this.gcIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIssue.Name = "gcIssue";
            this.gcIssue.MainView = this.gvIssue;
            this.gvIssue.GridControl = this.gcIssue;
            // 
            // FrmIssueInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 320);
            this.Controls.Add(this.gcIssue);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIssueInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "问题件信息";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvIssue;
        private DevExpress.XtraGrid.GridControl gcIssue;
    }
}
