namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    partial class FrmChatList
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
            this.lstUsers = new DevExpress.XtraEditors.ListBoxControl();
            this.SuspendLayout();
            // 
            // lstUsers
            // 
            this.lstUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUsers.DoubleClick += new System.EventHandler(this.lstUsers_DoubleClick);
            // 
            // FrmChatList
            // 
            this.ClientSize = new System.Drawing.Size(260, 360);
            this.Controls.Add(this.lstUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmChatList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lstUsers;
    }
}
