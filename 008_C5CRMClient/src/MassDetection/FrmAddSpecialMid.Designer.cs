namespace C5.CRM.Client.MassDetection
{
    partial class FrmAddSpecialMid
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
            this.lblMidTypeName = new DevExpress.XtraEditors.LabelControl();
            this.lblMidTypeScore = new DevExpress.XtraEditors.LabelControl();
            this.txtMidTypeScore = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMidTypeName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMidTypeScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMidTypeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMidTypeName
            // 
            this.lblMidTypeName.Location = new System.Drawing.Point(13, 13);
            this.lblMidTypeName.Name = "lblMidTypeName";
            this.lblMidTypeName.Size = new System.Drawing.Size(48, 14);
            this.lblMidTypeName.TabIndex = 0;
            this.lblMidTypeName.Text = "大客户：";
            // 
            // lblMidTypeScore
            // 
            this.lblMidTypeScore.Location = new System.Drawing.Point(13, 40);
            this.lblMidTypeScore.Name = "lblMidTypeScore";
            this.lblMidTypeScore.Size = new System.Drawing.Size(48, 14);
            this.lblMidTypeScore.TabIndex = 1;
            this.lblMidTypeScore.Text = "客户分值：";
            // 
            // txtMidTypeScore
            // 
            this.txtMidTypeScore.Location = new System.Drawing.Point(67, 37);
            this.txtMidTypeScore.Name = "txtMidTypeScore";
            this.txtMidTypeScore.Size = new System.Drawing.Size(111, 20);
            this.txtMidTypeScore.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(11, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(103, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(67, 63);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(111, 24);
            this.radioGroup1.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "统计周期：";
            // 
            // txtMidTypeName
            // 
            this.txtMidTypeName.Location = new System.Drawing.Point(67, 10);
            this.txtMidTypeName.Name = "txtMidTypeName";
            this.txtMidTypeName.Size = new System.Drawing.Size(111, 20);
            this.txtMidTypeName.TabIndex = 2;
            // 
            // FrmAddSpecialMid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 153);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMidTypeScore);
            this.Controls.Add(this.txtMidTypeName);
            this.Controls.Add(this.lblMidTypeScore);
            this.Controls.Add(this.lblMidTypeName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddSpecialMid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "维护客户相关信息";
            ((System.ComponentModel.ISupportInitialize)(this.txtMidTypeScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMidTypeName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMidTypeName;
        private DevExpress.XtraEditors.LabelControl lblMidTypeScore;
        private DevExpress.XtraEditors.TextEdit txtMidTypeScore;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMidTypeName;
    }
}
