namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmComplaintClaimProcess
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmClaim = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelClaim = new DevExpress.XtraEditors.SimpleButton();
            this.rgComplaintClaimFlag = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintClaimFlag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "索赔类型:";
            // 
            // btnConfirmClaim
            // 
            this.btnConfirmClaim.Location = new System.Drawing.Point(68, 101);
            this.btnConfirmClaim.Name = "btnConfirmClaim";
            this.btnConfirmClaim.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmClaim.TabIndex = 1;
            this.btnConfirmClaim.Text = "确定提交";
            this.btnConfirmClaim.Click += new System.EventHandler(this.btnConfirmClaim_Click);
            // 
            // btnCancelClaim
            // 
            this.btnCancelClaim.Location = new System.Drawing.Point(180, 101);
            this.btnCancelClaim.Name = "btnCancelClaim";
            this.btnCancelClaim.Size = new System.Drawing.Size(75, 23);
            this.btnCancelClaim.TabIndex = 2;
            this.btnCancelClaim.Text = "取消";
            this.btnCancelClaim.Click += new System.EventHandler(this.btnCancelClaim_Click);
            // 
            // rgComplaintClaimFlag
            // 
            this.rgComplaintClaimFlag.EditValue = 0;
            this.rgComplaintClaimFlag.Location = new System.Drawing.Point(57, 26);
            this.rgComplaintClaimFlag.Name = "rgComplaintClaimFlag";
            this.rgComplaintClaimFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgComplaintClaimFlag.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgComplaintClaimFlag.Properties.Appearance.Options.UseBackColor = true;
            this.rgComplaintClaimFlag.Properties.Appearance.Options.UseFont = true;
            this.rgComplaintClaimFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgComplaintClaimFlag.Properties.Columns = 3;
            this.rgComplaintClaimFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "快速"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "传统"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "泛化")});
            this.rgComplaintClaimFlag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rgComplaintClaimFlag.Size = new System.Drawing.Size(215, 42);
            this.rgComplaintClaimFlag.TabIndex = 428;
            // 
            // FrmComplaintClaimProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 147);
            this.Controls.Add(this.rgComplaintClaimFlag);
            this.Controls.Add(this.btnCancelClaim);
            this.Controls.Add(this.btnConfirmClaim);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComplaintClaimProcess";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报索赔";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBNetClaimProcess_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintClaimFlag.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnConfirmClaim;
        private DevExpress.XtraEditors.SimpleButton btnCancelClaim;
        private DevExpress.XtraEditors.RadioGroup rgComplaintClaimFlag;
    }
}
