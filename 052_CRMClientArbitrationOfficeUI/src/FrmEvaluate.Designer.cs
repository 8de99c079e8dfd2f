namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmEvaluate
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
            this.rgSatisfy = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "是否满意：";
            // 
            // rgSatisfy
            // 
            this.rgSatisfy.Location = new System.Drawing.Point(95, 12);
            this.rgSatisfy.Name = "rgSatisfy";
            this.rgSatisfy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "满意"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "不满意")});
            this.rgSatisfy.SelectedIndex = 0;
            this.rgSatisfy.Size = new System.Drawing.Size(200, 26);
            this.rgSatisfy.TabIndex = 0;
            this.rgSatisfy.SelectedIndexChanged += new System.EventHandler(this.rgSatisfy_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "不满意原因：";
            // 
            // txtReason
            // 
            this.txtReason.Enabled = false;
            this.txtReason.Location = new System.Drawing.Point(95, 50);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(320, 80);
            this.txtReason.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(95, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "提交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmEvaluate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 185);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rgSatisfy);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmEvaluate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "评价";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgSatisfy;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
