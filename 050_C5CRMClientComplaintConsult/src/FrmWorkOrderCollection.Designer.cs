namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmWorkOrderCollection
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
            this.lblCollectionContent = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectionContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollectionContent
            // 
            this.lblCollectionContent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollectionContent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCollectionContent.Location = new System.Drawing.Point(17, 37);
            this.lblCollectionContent.Name = "lblCollectionContent";
            this.lblCollectionContent.Size = new System.Drawing.Size(52, 14);
            this.lblCollectionContent.TabIndex = 432;
            this.lblCollectionContent.Text = "收藏内容";
            // 
            // txtCollectionContent
            // 
            this.txtCollectionContent.Location = new System.Drawing.Point(75, 33);
            this.txtCollectionContent.Name = "txtCollectionContent";
            this.txtCollectionContent.Size = new System.Drawing.Size(234, 133);
            this.txtCollectionContent.TabIndex = 431;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(183, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 430;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(75, 175);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(65, 25);
            this.btnConfirm.TabIndex = 429;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmWorkOrderCollection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 231);
            this.Controls.Add(this.lblCollectionContent);
            this.Controls.Add(this.txtCollectionContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Name = "FrmWorkOrderCollection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工单收藏";
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl lblCollectionContent;
        private DevExpress.XtraEditors.MemoEdit txtCollectionContent;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
    }
}
