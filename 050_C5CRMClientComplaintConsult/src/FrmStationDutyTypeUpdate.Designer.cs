namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationDutyTypeUpdate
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.rbtnMain = new System.Windows.Forms.RadioButton();
            this.rbtnMinor = new System.Windows.Forms.RadioButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // rbtnMain
            // 
            this.rbtnMain.Location = new System.Drawing.Point(30, 20);
            this.rbtnMain.Name = "rbtnMain";
            this.rbtnMain.Size = new System.Drawing.Size(100, 20);
            this.rbtnMain.TabIndex = 0;
            this.rbtnMain.Text = "主要责任";
            // 
            // rbtnMinor
            // 
            this.rbtnMinor.Location = new System.Drawing.Point(150, 20);
            this.rbtnMinor.Name = "rbtnMinor";
            this.rbtnMinor.Size = new System.Drawing.Size(100, 20);
            this.rbtnMinor.TabIndex = 1;
            this.rbtnMinor.Text = "次要责任";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(190, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmStationDutyTypeUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rbtnMinor);
            this.Controls.Add(this.rbtnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStationDutyTypeUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改责任类型";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnMain;
        private System.Windows.Forms.RadioButton rbtnMinor;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
