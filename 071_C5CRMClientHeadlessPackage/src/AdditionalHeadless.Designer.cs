namespace C5.CRM.Client.HeadlessPackage
{
    partial class AdditionalHeadless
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
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.lblItemCharacter = new DevExpress.XtraEditors.LabelControl();
            this.txtItemCharacter = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // lblId / txtId
            //
            this.lblId.Location = new System.Drawing.Point(12, 15);
            this.lblId.Name = "lblId";
            this.lblId.Text = "无头件编号：";
            this.txtId.Location = new System.Drawing.Point(90, 12);
            this.txtId.Name = "txtId";
            this.txtId.Properties.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(300, 20);
            //
            // lblItemCharacter / txtItemCharacter
            //
            this.lblItemCharacter.Location = new System.Drawing.Point(12, 45);
            this.lblItemCharacter.Name = "lblItemCharacter";
            this.lblItemCharacter.Text = "物品特征：";
            this.txtItemCharacter.Location = new System.Drawing.Point(90, 42);
            this.txtItemCharacter.Name = "txtItemCharacter";
            this.txtItemCharacter.Size = new System.Drawing.Size(300, 80);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(210, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(305, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // AdditionalHeadless
            //
            this.ClientSize = new System.Drawing.Size(404, 175);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblItemCharacter);
            this.Controls.Add(this.txtItemCharacter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "AdditionalHeadless";
            this.Text = "无头件补录";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.LabelControl lblItemCharacter;
        private DevExpress.XtraEditors.MemoEdit txtItemCharacter;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
