namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmBatchReplyUrgeExpress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBatchReplyUrgeExpress));
            this.mtxtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.cbbCommonInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReplyPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblCompleteNoticeInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.chkReplyThird = new DevExpress.XtraEditors.CheckEdit();
            this.chkReplyCaiNiao = new DevExpress.XtraEditors.CheckEdit();
            this.lblOftenLanguage = new DevExpress.XtraEditors.LabelControl();
            this.lblReplyContent = new DevExpress.XtraEditors.LabelControl();
            this.lblReplyPhone = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyThird.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyCaiNiao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mtxtReplyContent
            // 
            this.mtxtReplyContent.Location = new System.Drawing.Point(61, 50);
            this.mtxtReplyContent.Name = "mtxtReplyContent";
            this.mtxtReplyContent.Size = new System.Drawing.Size(495, 145);
            this.mtxtReplyContent.TabIndex = 6;
            // 
            // cbbCommonInfo
            // 
            this.cbbCommonInfo.Location = new System.Drawing.Point(61, 23);
            this.cbbCommonInfo.Name = "cbbCommonInfo";
            this.cbbCommonInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCommonInfo.Properties.DropDownRows = 12;
            this.cbbCommonInfo.Properties.NullText = "";
            this.cbbCommonInfo.Properties.PopupSizeable = false;
            this.cbbCommonInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCommonInfo.Size = new System.Drawing.Size(329, 20);
            this.cbbCommonInfo.TabIndex = 7;
            this.cbbCommonInfo.EditValueChanged += new System.EventHandler(this.cbbCommonInfo_EditValueChanged);
            // 
            // txtReplyPhone
            // 
            this.txtReplyPhone.Location = new System.Drawing.Point(448, 23);
            this.txtReplyPhone.Name = "txtReplyPhone";
            this.txtReplyPhone.Size = new System.Drawing.Size(108, 20);
            this.txtReplyPhone.TabIndex = 15;
            // 
            // lblCompleteNoticeInfo
            // 
            this.lblCompleteNoticeInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompleteNoticeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCompleteNoticeInfo.Location = new System.Drawing.Point(327, 207);
            this.lblCompleteNoticeInfo.Name = "lblCompleteNoticeInfo";
            this.lblCompleteNoticeInfo.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCompleteNoticeInfo.Size = new System.Drawing.Size(220, 17);
            this.lblCompleteNoticeInfo.TabIndex = 24;
            this.lblCompleteNoticeInfo.Text = "需要先回复咨询催件方才能完结此单   ";
            // 
            // btnReply
            // 
            this.btnReply.Image = ((System.Drawing.Image)(resources.GetObject("btnReply.Image")));
            this.btnReply.Location = new System.Drawing.Point(61, 207);
            this.btnReply.MinimumSize = new System.Drawing.Size(54, 22);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(54, 22);
            this.btnReply.TabIndex = 20;
            this.btnReply.Text = "回复";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // chkReplyThird
            // 
            this.chkReplyThird.Location = new System.Drawing.Point(119, 207);
            this.chkReplyThird.Name = "chkReplyThird";
            this.chkReplyThird.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkReplyThird.Properties.Appearance.Options.UseForeColor = true;
            this.chkReplyThird.Properties.Caption = "回复咨询催件方";
            this.chkReplyThird.Size = new System.Drawing.Size(106, 19);
            this.chkReplyThird.TabIndex = 22;
            // 
            // chkReplyCaiNiao
            // 
            this.chkReplyCaiNiao.Location = new System.Drawing.Point(229, 207);
            this.chkReplyCaiNiao.Name = "chkReplyCaiNiao";
            this.chkReplyCaiNiao.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkReplyCaiNiao.Properties.Appearance.Options.UseForeColor = true;
            this.chkReplyCaiNiao.Properties.Caption = "普通回复菜鸟";
            this.chkReplyCaiNiao.Size = new System.Drawing.Size(94, 19);
            this.chkReplyCaiNiao.TabIndex = 23;
            // 
            // lblOftenLanguage
            // 
            this.lblOftenLanguage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOftenLanguage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOftenLanguage.Location = new System.Drawing.Point(21, 24);
            this.lblOftenLanguage.Name = "lblOftenLanguage";
            this.lblOftenLanguage.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblOftenLanguage.Size = new System.Drawing.Size(36, 17);
            this.lblOftenLanguage.TabIndex = 25;
            this.lblOftenLanguage.Text = "常用语";
            // 
            // lblReplyContent
            // 
            this.lblReplyContent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplyContent.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblReplyContent.Location = new System.Drawing.Point(9, 110);
            this.lblReplyContent.Name = "lblReplyContent";
            this.lblReplyContent.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblReplyContent.Size = new System.Drawing.Size(48, 17);
            this.lblReplyContent.TabIndex = 26;
            this.lblReplyContent.Text = "回复内容";
            // 
            // lblReplyPhone
            // 
            this.lblReplyPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplyPhone.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblReplyPhone.Location = new System.Drawing.Point(396, 24);
            this.lblReplyPhone.Name = "lblReplyPhone";
            this.lblReplyPhone.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblReplyPhone.Size = new System.Drawing.Size(48, 17);
            this.lblReplyPhone.TabIndex = 27;
            this.lblReplyPhone.Text = "手机号码";
            // 
            // FrmBatchReplyUrgeExpress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 235);
            this.Controls.Add(this.lblReplyPhone);
            this.Controls.Add(this.lblReplyContent);
            this.Controls.Add(this.lblOftenLanguage);
            this.Controls.Add(this.lblCompleteNoticeInfo);
            this.Controls.Add(this.btnReply);
            this.Controls.Add(this.chkReplyThird);
            this.Controls.Add(this.chkReplyCaiNiao);
            this.Controls.Add(this.txtReplyPhone);
            this.Controls.Add(this.cbbCommonInfo);
            this.Controls.Add(this.mtxtReplyContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmBatchReplyUrgeExpress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量回复咨询催件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBatchReplyUrgeExpress_FormClosing);
            this.Load += new System.EventHandler(this.FrmBatchReplyUrgeExpress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyThird.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyCaiNiao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit mtxtReplyContent;
        private DevExpress.XtraEditors.LookUpEdit cbbCommonInfo;
        private DevExpress.XtraEditors.TextEdit txtReplyPhone;
        private DevExpress.XtraEditors.LabelControl lblCompleteNoticeInfo;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraEditors.CheckEdit chkReplyThird;
        private DevExpress.XtraEditors.CheckEdit chkReplyCaiNiao;
        private DevExpress.XtraEditors.LabelControl lblOftenLanguage;
        private DevExpress.XtraEditors.LabelControl lblReplyContent;
        private DevExpress.XtraEditors.LabelControl lblReplyPhone;
    }
}
