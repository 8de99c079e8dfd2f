namespace C5.CRM.Client.Common.Control
{
    partial class FrmRemindUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemindUpdate));
            this.gpName = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.btnRelogin = new DevExpress.XtraEditors.SimpleButton();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpName)).BeginInit();
            this.gpName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpName
            // 
            this.gpName.Controls.Add(this.richEditControl1);
            this.gpName.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpName.Location = new System.Drawing.Point(0, 0);
            this.gpName.Name = "gpName";
            this.gpName.Size = new System.Drawing.Size(497, 270);
            this.gpName.TabIndex = 2;
            this.gpName.Text = "更新内容";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dropDownButton1);
            this.panelControl1.Controls.Add(this.btnRelogin);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 270);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(497, 76);
            this.panelControl1.TabIndex = 3;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.Image")));
            this.dropDownButton1.Location = new System.Drawing.Point(274, 16);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dropDownButton1.Size = new System.Drawing.Size(151, 37);
            this.dropDownButton1.TabIndex = 2;
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // btnRelogin
            // 
            this.btnRelogin.Image = ((System.Drawing.Image)(resources.GetObject("btnRelogin.Image")));
            this.btnRelogin.Location = new System.Drawing.Point(43, 14);
            this.btnRelogin.Name = "btnRelogin";
            this.btnRelogin.Size = new System.Drawing.Size(114, 40);
            this.btnRelogin.TabIndex = 0;
            this.btnRelogin.Text = "重新登录";
            this.btnRelogin.Click += new System.EventHandler(this.btnRelogin_Click);
            // 
            // richEditControl1
            // 
            this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.EnableToolTips = true;
            this.richEditControl1.Location = new System.Drawing.Point(2, 21);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.richEditControl1.Options.Fields.UpdateFieldsInTextBoxes = false;
            this.richEditControl1.Size = new System.Drawing.Size(493, 247);
            this.richEditControl1.TabIndex = 0;
            // 
            // FrmRemindUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 346);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gpName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemindUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmRemindUpdate";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gpName)).EndInit();
            this.gpName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gpName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.SimpleButton btnRelogin;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
    }
}
