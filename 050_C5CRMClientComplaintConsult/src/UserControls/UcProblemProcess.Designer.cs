namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcProblemProcess
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHandle = new DevExpress.XtraEditors.MemoEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoHandle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinshind = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHandle
            // 
            this.txtHandle.Location = new System.Drawing.Point(70, 11);
            this.txtHandle.Name = "txtHandle";
            this.txtHandle.Size = new System.Drawing.Size(430, 140);
            this.txtHandle.TabIndex = 263;
            // 
            // lblHandle
            // 
            this.lblHandle.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblHandle.Location = new System.Drawing.Point(15, 74);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(48, 14);
            this.lblHandle.TabIndex = 264;
            this.lblHandle.Text = "问题处理";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(70, 159);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 27);
            this.btnSave.TabIndex = 265;
            this.btnSave.Text = "保存";
            // 
            // btnNoHandle
            // 
            this.btnNoHandle.Location = new System.Drawing.Point(268, 159);
            this.btnNoHandle.Name = "btnNoHandle";
            this.btnNoHandle.Size = new System.Drawing.Size(72, 27);
            this.btnNoHandle.TabIndex = 266;
            this.btnNoHandle.Text = "不用处理";
            // 
            // btnFinshind
            // 
            this.btnFinshind.Location = new System.Drawing.Point(169, 159);
            this.btnFinshind.Name = "btnFinshind";
            this.btnFinshind.Size = new System.Drawing.Size(72, 27);
            this.btnFinshind.TabIndex = 265;
            this.btnFinshind.Text = "完成";
            // 
            // UcProblemProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFinshind);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNoHandle);
            this.Controls.Add(this.txtHandle);
            this.Controls.Add(this.lblHandle);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcProblemProcess";
            this.Size = new System.Drawing.Size(514, 203);
            ((System.ComponentModel.ISupportInitialize)(this.txtHandle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtHandle;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNoHandle;
        private DevExpress.XtraEditors.SimpleButton btnFinshind;
    }
}
