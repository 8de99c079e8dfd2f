namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcComplaintReplay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.txtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnReplay = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.TabIndex = 0;
            // 
            // btnReplay
            // 
            this.btnReplay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReplay.Name = "btnReplay";
            this.btnReplay.Size = new System.Drawing.Size(75, 101);
            this.btnReplay.TabIndex = 1;
            this.btnReplay.Text = "回复";
            this.btnReplay.Click += new System.EventHandler(this.btnReplay_Click);
            // 
            // UcComplaintReplay
            // 
            this.Controls.Add(this.txtReplyContent);
            this.Controls.Add(this.btnReplay);
            this.Name = "UcComplaintReplay";
            this.Size = new System.Drawing.Size(605, 101);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtReplyContent;
        private DevExpress.XtraEditors.SimpleButton btnReplay;
    }
}
