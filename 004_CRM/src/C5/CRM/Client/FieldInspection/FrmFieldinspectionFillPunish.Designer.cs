namespace C5.CRM.Client.FieldInspection
{
    partial class FrmFieldinspectionFillPunish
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelOldAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtOldyAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelNewAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtNewAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOldAmount
            // 
            this.labelOldAmount.Location = new System.Drawing.Point(24, 23);
            this.labelOldAmount.Name = "labelOldAmount";
            this.labelOldAmount.Size = new System.Drawing.Size(48, 14);
            this.labelOldAmount.TabIndex = 0;
            this.labelOldAmount.Text = "原扣分：";
            // 
            // txtOldyAmount
            // 
            this.txtOldyAmount.Location = new System.Drawing.Point(96, 20);
            this.txtOldyAmount.Name = "txtOldyAmount";
            this.txtOldyAmount.Properties.ReadOnly = true;
            this.txtOldyAmount.Size = new System.Drawing.Size(200, 20);
            this.txtOldyAmount.TabIndex = 1;
            // 
            // labelNewAmount
            // 
            this.labelNewAmount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelNewAmount.Location = new System.Drawing.Point(24, 55);
            this.labelNewAmount.Name = "labelNewAmount";
            this.labelNewAmount.Size = new System.Drawing.Size(48, 14);
            this.labelNewAmount.TabIndex = 2;
            this.labelNewAmount.Text = "改扣为：";
            // 
            // txtNewAmount
            // 
            this.txtNewAmount.Location = new System.Drawing.Point(96, 52);
            this.txtNewAmount.Name = "txtNewAmount";
            this.txtNewAmount.Size = new System.Drawing.Size(200, 20);
            this.txtNewAmount.TabIndex = 3;
            // 
            // labelRemark
            // 
            this.labelRemark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelRemark.Location = new System.Drawing.Point(24, 87);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(60, 14);
            this.labelRemark.TabIndex = 4;
            this.labelRemark.Text = "改扣原因：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(96, 84);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(200, 80);
            this.txtRemark.TabIndex = 5;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(96, 180);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(221, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFieldinspectionFillPunish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 222);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.txtNewAmount);
            this.Controls.Add(this.labelNewAmount);
            this.Controls.Add(this.txtOldyAmount);
            this.Controls.Add(this.labelOldAmount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFieldinspectionFillPunish";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "免罚";
            ((System.ComponentModel.ISupportInitialize)(this.txtOldyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelOldAmount;
        public DevExpress.XtraEditors.TextEdit txtOldyAmount;
        private DevExpress.XtraEditors.LabelControl labelNewAmount;
        public DevExpress.XtraEditors.TextEdit txtNewAmount;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        public DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
