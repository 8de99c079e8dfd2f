namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class InternationalComplaintHandlingInterface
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucComplaintInfo = new C5.CRM.Client.InternationalComplaintConsult.ucInternationalComplaintInfo();
            this.ucReply = new C5.CRM.Client.InternationalComplaintConsult.UserControls.ucInternationalReplyLanguage();
            this.ucHistory = new C5.CRM.Client.InternationalComplaintConsult.UserControls.ucInternationalComplaintUpdateHistory();
            this.SuspendLayout();
            // 
            // ucComplaintInfo
            // 
            this.ucComplaintInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintInfo.Name = "ucComplaintInfo";
            // 
            // ucReply
            // 
            this.ucReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucReply.Height = 210;
            this.ucReply.Name = "ucReply";
            // 
            // ucHistory
            // 
            this.ucHistory.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucHistory.Width = 300;
            this.ucHistory.Name = "ucHistory";
            // 
            // InternationalComplaintHandlingInterface
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.ucComplaintInfo);
            this.Controls.Add(this.ucHistory);
            this.Controls.Add(this.ucReply);
            this.Name = "InternationalComplaintHandlingInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "国际投诉处理";
            this.ResumeLayout(false);
        }

        #endregion

        private ucInternationalComplaintInfo ucComplaintInfo;
        private UserControls.ucInternationalReplyLanguage ucReply;
        private UserControls.ucInternationalComplaintUpdateHistory ucHistory;
    }
}
