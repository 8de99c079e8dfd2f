namespace StationLiability
{
    partial class FrmUpdateStation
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
            this.txtOldStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewStation = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "原疑似责任网点：";
            // 
            // txtOldStation
            // 
            this.txtOldStation.Location = new System.Drawing.Point(125, 15);
            this.txtOldStation.Name = "txtOldStation";
            this.txtOldStation.Properties.ReadOnly = true;
            this.txtOldStation.Size = new System.Drawing.Size(220, 20);
            this.txtOldStation.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "新疑似责任网点：";
            // 
            // txtNewStation
            // 
            this.txtNewStation.Location = new System.Drawing.Point(125, 49);
            this.txtNewStation.Name = "txtNewStation";
            this.txtNewStation.Properties.ReadOnly = true;
            this.txtNewStation.Size = new System.Drawing.Size(220, 20);
            this.txtNewStation.TabIndex = 1;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Location = new System.Drawing.Point(352, 47);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(60, 24);
            this.btnSelectStation.TabIndex = 2;
            this.btnSelectStation.Text = "选择";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(125, 88);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "提交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmUpdateStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 130);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtOldStation);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtNewStation);
            this.Controls.Add(this.btnSelectStation);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmUpdateStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改疑似责任网点";
            this.Load += new System.EventHandler(this.FrmUpdateStation_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtOldStation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNewStation;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
