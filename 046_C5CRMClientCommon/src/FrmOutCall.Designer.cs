namespace C5.CRM.Client.Common
{
    partial class FrmOutCall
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnOutCall = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "外呼号码";
            // 
            // txtCallNumber
            // 
            this.txtCallNumber.Location = new System.Drawing.Point(78, 21);
            this.txtCallNumber.Name = "txtCallNumber";
            this.txtCallNumber.Size = new System.Drawing.Size(145, 20);
            this.txtCallNumber.TabIndex = 1;
            this.txtCallNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCallNumber_KeyDown);
            // 
            // btnOutCall
            // 
            this.btnOutCall.Location = new System.Drawing.Point(17, 60);
            this.btnOutCall.Name = "btnOutCall";
            this.btnOutCall.Size = new System.Drawing.Size(75, 23);
            this.btnOutCall.TabIndex = 2;
            this.btnOutCall.Text = "外呼";
            this.btnOutCall.Click += new System.EventHandler(this.btnOutCall_Click);
            // 
            // FrmOutCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 108);
            this.Controls.Add(this.btnOutCall);
            this.Controls.Add(this.txtCallNumber);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmOutCall";
            this.Text = "外呼";
            ((System.ComponentModel.ISupportInitialize)(this.txtCallNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOutCall;
        public DevExpress.XtraEditors.TextEdit txtCallNumber;
    }
}
