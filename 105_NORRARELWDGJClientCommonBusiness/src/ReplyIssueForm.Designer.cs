namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    partial class ReplyIssueForm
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

        private void InitializeComponent()
        {
            this.lblIssueType = new DevExpress.XtraEditors.LabelControl();
            this.txtIssueType = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblContent = new DevExpress.XtraEditors.LabelControl();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblIssueType
            // 
            this.lblIssueType.Location = new System.Drawing.Point(12, 15);
            this.lblIssueType.Text = "问题类型：";
            // 
            // txtIssueType
            // 
            this.txtIssueType.Location = new System.Drawing.Point(80, 12);
            this.txtIssueType.Size = new System.Drawing.Size(280, 21);
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(12, 42);
            this.lblMobile.Text = "联系电话：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(80, 39);
            this.txtMobile.Size = new System.Drawing.Size(280, 21);
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(12, 69);
            this.lblContent.Text = "内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(80, 66);
            this.txtContent.Size = new System.Drawing.Size(280, 110);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(285, 185);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "提交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ReplyIssueForm
            // 
            this.ClientSize = new System.Drawing.Size(375, 220);
            this.Controls.Add(this.lblIssueType);
            this.Controls.Add(this.txtIssueType);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReplyIssueForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblIssueType;
        private DevExpress.XtraEditors.TextEdit txtIssueType;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl lblContent;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
