namespace C5.CRM.Client.StationComplaintConsult
{
    partial class UcStationRegisterReply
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnComplete = new DevExpress.XtraEditors.SimpleButton();
            this.btnReplay = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbbMsgContent = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new System.Drawing.Point(153, 102);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(60, 23);
            this.btnComplete.TabIndex = 302;
            this.btnComplete.Text = "";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnReplay
            // 
            this.btnReplay.Location = new System.Drawing.Point(65, 102);
            this.btnReplay.Name = "btnReplay";
            this.btnReplay.Size = new System.Drawing.Size(60, 23);
            this.btnReplay.TabIndex = 301;
            this.btnReplay.Text = "";
            this.btnReplay.Click += new System.EventHandler(this.btnReplay_Click);
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(25, 3);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(36, 14);
            this.labelControl106.TabIndex = 299;
            this.labelControl106.Text = "";
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplyContent.Location = new System.Drawing.Point(65, 24);
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.Size = new System.Drawing.Size(461, 75);
            this.txtReplyContent.TabIndex = 297;
            // 
            // lblComplaint
            // 
            this.lblComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(13, 54);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 296;
            this.lblComplaint.Text = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cbbMsgContent
            // 
            this.cbbMsgContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMsgContent.EditValue = "";
            this.cbbMsgContent.Location = new System.Drawing.Point(65, 3);
            this.cbbMsgContent.Name = "cbbMsgContent";
            this.cbbMsgContent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMsgContent.Properties.NullText = "";
            this.cbbMsgContent.Properties.PopupSizeable = false;
            this.cbbMsgContent.Size = new System.Drawing.Size(461, 20);
            this.cbbMsgContent.TabIndex = 303;
            this.cbbMsgContent.EditValueChanged += new System.EventHandler(this.cbbMsgContent_EditValueChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(227, 104);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 304;
            this.checkEdit1.Visible = false;
            // 
            // UcStationRegisterReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.cbbMsgContent);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.btnReplay);
            this.Controls.Add(this.labelControl106);
            this.Controls.Add(this.txtReplyContent);
            this.Controls.Add(this.lblComplaint);
            this.Font = new System.Drawing.Font("", 9F);
            this.Name = "UcStationRegisterReply";
            this.Size = new System.Drawing.Size(530, 128);
            this.Load += new System.EventHandler(this.UcComplaintReplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnComplete;
        private DevExpress.XtraEditors.SimpleButton btnReplay;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.MemoEdit txtReplyContent;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        protected DevExpress.XtraEditors.LookUpEdit cbbMsgContent;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
