namespace C5.CRM.Client.Ord
{
    partial class ucAddCus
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCusName = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtContactName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobilephone = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "客户名称";
            // 
            // txtCusName
            // 
            this.txtCusName.Location = new System.Drawing.Point(80, 12);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.Size = new System.Drawing.Size(320, 20);
            this.txtCusName.TabIndex = 0;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCusName);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Text = "联系人";
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(80, 46);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(320, 20);
            this.txtContactName.TabIndex = 1;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContactName);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Text = "手机";
            // 
            // txtMobilephone
            // 
            this.txtMobilephone.Location = new System.Drawing.Point(80, 80);
            this.txtMobilephone.Name = "txtMobilephone";
            this.txtMobilephone.Size = new System.Drawing.Size(320, 20);
            this.txtMobilephone.TabIndex = 2;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMobilephone);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 117);
            this.label4.Name = "label4";
            this.label4.Text = "电话";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(80, 114);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(320, 20);
            this.txtPhone.TabIndex = 3;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPhone);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 151);
            this.label5.Name = "label5";
            this.label5.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(80, 148);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(320, 20);
            this.txtAddress.TabIndex = 4;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAddress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 185);
            this.label6.Name = "label6";
            this.label6.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(80, 182);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(320, 20);
            this.txtRemark.TabIndex = 5;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRemark);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(325, 218);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucAddCus
            // 
            this.Controls.Add(this.btnSave);
            this.Name = "ucAddCus";
            this.Size = new System.Drawing.Size(426, 303);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txtCusName;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txtContactName;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtMobilephone;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
