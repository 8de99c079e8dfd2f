namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmAddUrgeStation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.autotxtStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblDutyPercent = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyPercent = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(12, 15);
            this.lblStation.Name = "lblStation";
            this.lblStation.Text = "被催件网点：";
            // 
            // autotxtStation
            // 
            this.autotxtStation.Location = new System.Drawing.Point(96, 12);
            this.autotxtStation.Name = "autotxtStation";
            this.autotxtStation.Size = new System.Drawing.Size(200, 20);
            this.autotxtStation.TabIndex = 0;
            // 
            // lblDutyPercent
            // 
            this.lblDutyPercent.Location = new System.Drawing.Point(12, 43);
            this.lblDutyPercent.Name = "lblDutyPercent";
            this.lblDutyPercent.Text = "责任比例：";
            // 
            // txtDutyPercent
            // 
            this.txtDutyPercent.Location = new System.Drawing.Point(96, 40);
            this.txtDutyPercent.Name = "txtDutyPercent";
            this.txtDutyPercent.Size = new System.Drawing.Size(200, 20);
            this.txtDutyPercent.TabIndex = 1;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(12, 71);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(96, 68);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(200, 20);
            this.txtRemark.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(96, 102);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(221, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAddUrgeStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 140);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.autotxtStation);
            this.Controls.Add(this.lblDutyPercent);
            this.Controls.Add(this.txtDutyPercent);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddUrgeStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增被催件网点";
            this.Load += new System.EventHandler(this.FrmAddUrgeStation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStation;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtStation;
        private DevExpress.XtraEditors.LabelControl lblDutyPercent;
        private DevExpress.XtraEditors.TextEdit txtDutyPercent;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
