namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationApplyComplete
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panelReplyDetail;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgSendGoodsType;
        protected DevExpress.XtraEditors.DateEdit dtReceiveExpressDate;
        private DevExpress.XtraEditors.TimeEdit teReceiveExpressTime;
        protected DevExpress.XtraEditors.TextEdit txtReceiveOtherRequire;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgComplaintDeliveryRequire;
        protected DevExpress.XtraEditors.TextEdit txtComplaintOtherRequire;
        protected DevExpress.XtraEditors.LabelControl labelDeliveryOtherRequire;
        protected DevExpress.XtraEditors.LabelControl label2;
        protected DevExpress.XtraEditors.TextEdit txtDeliveryOtherRequire;
        protected DevExpress.XtraEditors.LabelControl labelReceiveOtherRequire;
        protected DevExpress.XtraEditors.LabelControl labelComplaintOtherRequire;
        private DevExpress.XtraEditors.RadioGroup rgReceiveOtherRequire;
        private DevExpress.XtraEditors.RadioGroup rgComplaintOtherRequire;
        private Cefsharp.MyJsEvent.UcComplaintApplyEnd ucComplaintApplyEnd1;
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panelReplyDetail = new System.Windows.Forms.Panel();
            this.labelReceiveOtherRequire = new DevExpress.XtraEditors.LabelControl();
            this.labelComplaintOtherRequire = new DevExpress.XtraEditors.LabelControl();
            this.rgReceiveOtherRequire = new DevExpress.XtraEditors.RadioGroup();
            this.rgComplaintOtherRequire = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rgSendGoodsType = new DevExpress.XtraEditors.RadioGroup();
            this.dtReceiveExpressDate = new DevExpress.XtraEditors.DateEdit();
            this.teReceiveExpressTime = new DevExpress.XtraEditors.TimeEdit();
            this.txtReceiveOtherRequire = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgComplaintDeliveryRequire = new DevExpress.XtraEditors.RadioGroup();
            this.txtComplaintOtherRequire = new DevExpress.XtraEditors.TextEdit();
            this.labelDeliveryOtherRequire = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryOtherRequire = new DevExpress.XtraEditors.TextEdit();
            this.ucComplaintApplyEnd1 = new C5.CRM.Cefsharp.MyJsEvent.UcComplaintApplyEnd();
            this.panelReplyDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgReceiveOtherRequire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintOtherRequire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSendGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceiveExpressDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceiveExpressDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceiveExpressTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveOtherRequire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintDeliveryRequire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintOtherRequire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryOtherRequire.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(239, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 296;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(146, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 295;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            // 
            // panelReplyDetail
            // 
            this.panelReplyDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReplyDetail.Controls.Add(this.labelReceiveOtherRequire);
            this.panelReplyDetail.Controls.Add(this.btnCancel);
            this.panelReplyDetail.Controls.Add(this.labelComplaintOtherRequire);
            this.panelReplyDetail.Controls.Add(this.btnOK);
            this.panelReplyDetail.Controls.Add(this.rgReceiveOtherRequire);
            this.panelReplyDetail.Controls.Add(this.rgComplaintOtherRequire);
            this.panelReplyDetail.Controls.Add(this.labelControl8);
            this.panelReplyDetail.Controls.Add(this.labelControl6);
            this.panelReplyDetail.Controls.Add(this.rgSendGoodsType);
            this.panelReplyDetail.Controls.Add(this.dtReceiveExpressDate);
            this.panelReplyDetail.Controls.Add(this.teReceiveExpressTime);
            this.panelReplyDetail.Controls.Add(this.txtReceiveOtherRequire);
            this.panelReplyDetail.Controls.Add(this.labelControl1);
            this.panelReplyDetail.Controls.Add(this.labelControl4);
            this.panelReplyDetail.Controls.Add(this.rgComplaintDeliveryRequire);
            this.panelReplyDetail.Controls.Add(this.txtComplaintOtherRequire);
            this.panelReplyDetail.Controls.Add(this.labelDeliveryOtherRequire);
            this.panelReplyDetail.Controls.Add(this.label2);
            this.panelReplyDetail.Controls.Add(this.txtDeliveryOtherRequire);
            this.panelReplyDetail.Location = new System.Drawing.Point(8, 8);
            this.panelReplyDetail.Name = "panelReplyDetail";
            this.panelReplyDetail.Size = new System.Drawing.Size(473, 327);
            this.panelReplyDetail.TabIndex = 297;
            this.panelReplyDetail.Visible = false;
            // 
            // labelReceiveOtherRequire
            // 
            this.labelReceiveOtherRequire.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelReceiveOtherRequire.Location = new System.Drawing.Point(53, 255);
            this.labelReceiveOtherRequire.Name = "labelReceiveOtherRequire";
            this.labelReceiveOtherRequire.Size = new System.Drawing.Size(84, 14);
            this.labelReceiveOtherRequire.TabIndex = 297;
            this.labelReceiveOtherRequire.Text = "收件人其他需求";
            // 
            // labelComplaintOtherRequire
            // 
            this.labelComplaintOtherRequire.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelComplaintOtherRequire.Location = new System.Drawing.Point(53, 191);
            this.labelComplaintOtherRequire.Name = "labelComplaintOtherRequire";
            this.labelComplaintOtherRequire.Size = new System.Drawing.Size(84, 14);
            this.labelComplaintOtherRequire.TabIndex = 296;
            this.labelComplaintOtherRequire.Text = "投诉人其他需求";
            // 
            // rgReceiveOtherRequire
            // 
            this.rgReceiveOtherRequire.EditValue = 0;
            this.rgReceiveOtherRequire.Location = new System.Drawing.Point(146, 215);
            this.rgReceiveOtherRequire.Name = "rgReceiveOtherRequire";
            this.rgReceiveOtherRequire.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgReceiveOtherRequire.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgReceiveOtherRequire.Properties.Appearance.Options.UseBackColor = true;
            this.rgReceiveOtherRequire.Properties.Appearance.Options.UseFont = true;
            this.rgReceiveOtherRequire.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgReceiveOtherRequire.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgReceiveOtherRequire.Size = new System.Drawing.Size(94, 30);
            this.rgReceiveOtherRequire.TabIndex = 295;
            // 
            // rgComplaintOtherRequire
            // 
            this.rgComplaintOtherRequire.EditValue = 0;
            this.rgComplaintOtherRequire.Location = new System.Drawing.Point(146, 151);
            this.rgComplaintOtherRequire.Name = "rgComplaintOtherRequire";
            this.rgComplaintOtherRequire.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgComplaintOtherRequire.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgComplaintOtherRequire.Properties.Appearance.Options.UseBackColor = true;
            this.rgComplaintOtherRequire.Properties.Appearance.Options.UseFont = true;
            this.rgComplaintOtherRequire.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgComplaintOtherRequire.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgComplaintOtherRequire.Size = new System.Drawing.Size(94, 30);
            this.rgComplaintOtherRequire.TabIndex = 294;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(89, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 278;
            this.labelControl8.Text = "收货时间";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(89, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 273;
            this.labelControl6.Text = "收货方式";
            // 
            // rgSendGoodsType
            // 
            this.rgSendGoodsType.EditValue = 0;
            this.rgSendGoodsType.Location = new System.Drawing.Point(146, 14);
            this.rgSendGoodsType.Name = "rgSendGoodsType";
            this.rgSendGoodsType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSendGoodsType.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSendGoodsType.Properties.Appearance.Options.UseBackColor = true;
            this.rgSendGoodsType.Properties.Appearance.Options.UseFont = true;
            this.rgSendGoodsType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSendGoodsType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "送货上门/按客户指定地点派送"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "用户自取")});
            this.rgSendGoodsType.Size = new System.Drawing.Size(427, 27);
            this.rgSendGoodsType.TabIndex = 274;
            // 
            // dtReceiveExpressDate
            // 
            this.dtReceiveExpressDate.EditValue = null;
            this.dtReceiveExpressDate.Location = new System.Drawing.Point(146, 45);
            this.dtReceiveExpressDate.Name = "dtReceiveExpressDate";
            this.dtReceiveExpressDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReceiveExpressDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtReceiveExpressDate.Size = new System.Drawing.Size(139, 20);
            this.dtReceiveExpressDate.TabIndex = 277;
            // 
            // teReceiveExpressTime
            // 
            this.teReceiveExpressTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teReceiveExpressTime.Location = new System.Drawing.Point(285, 45);
            this.teReceiveExpressTime.Name = "teReceiveExpressTime";
            this.teReceiveExpressTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teReceiveExpressTime.Size = new System.Drawing.Size(82, 20);
            this.teReceiveExpressTime.TabIndex = 279;
            // 
            // txtReceiveOtherRequire
            // 
            this.txtReceiveOtherRequire.EditValue = "";
            this.txtReceiveOtherRequire.Location = new System.Drawing.Point(146, 252);
            this.txtReceiveOtherRequire.Name = "txtReceiveOtherRequire";
            this.txtReceiveOtherRequire.Size = new System.Drawing.Size(350, 20);
            this.txtReceiveOtherRequire.TabIndex = 288;
            this.txtReceiveOtherRequire.ToolTip = "客户反馈的其他问题需一一解决，否则存在二次投诉风险。";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(53, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 280;
            this.labelControl1.Text = "投诉人投递要求";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(17, 223);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 287;
            this.labelControl4.Text = "收件人是否有其他需求";
            // 
            // rgComplaintDeliveryRequire
            // 
            this.rgComplaintDeliveryRequire.EditValue = 0;
            this.rgComplaintDeliveryRequire.Location = new System.Drawing.Point(146, 71);
            this.rgComplaintDeliveryRequire.Name = "rgComplaintDeliveryRequire";
            this.rgComplaintDeliveryRequire.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgComplaintDeliveryRequire.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgComplaintDeliveryRequire.Properties.Appearance.Options.UseBackColor = true;
            this.rgComplaintDeliveryRequire.Properties.Appearance.Options.UseFont = true;
            this.rgComplaintDeliveryRequire.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgComplaintDeliveryRequire.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "送货上门"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "自提柜"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "派送前电话联系"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "妈妈驿站"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "代收点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "自取"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "其他")});
            this.rgComplaintDeliveryRequire.Size = new System.Drawing.Size(427, 50);
            this.rgComplaintDeliveryRequire.TabIndex = 281;
            // 
            // txtComplaintOtherRequire
            // 
            this.txtComplaintOtherRequire.EditValue = "";
            this.txtComplaintOtherRequire.Location = new System.Drawing.Point(146, 188);
            this.txtComplaintOtherRequire.Name = "txtComplaintOtherRequire";
            this.txtComplaintOtherRequire.Size = new System.Drawing.Size(350, 20);
            this.txtComplaintOtherRequire.TabIndex = 286;
            this.txtComplaintOtherRequire.ToolTip = "客户反馈的其他问题需一一解决，否则存在二次投诉风险。";
            // 
            // labelDeliveryOtherRequire
            // 
            this.labelDeliveryOtherRequire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelDeliveryOtherRequire.Location = new System.Drawing.Point(29, 127);
            this.labelDeliveryOtherRequire.Name = "labelDeliveryOtherRequire";
            this.labelDeliveryOtherRequire.Size = new System.Drawing.Size(108, 14);
            this.labelDeliveryOtherRequire.TabIndex = 283;
            this.labelDeliveryOtherRequire.Text = "投诉人投递其他要求";
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 14);
            this.label2.TabIndex = 285;
            this.label2.Text = "投诉人是否有其他需求";
            // 
            // txtDeliveryOtherRequire
            // 
            this.txtDeliveryOtherRequire.EditValue = "";
            this.txtDeliveryOtherRequire.Location = new System.Drawing.Point(146, 124);
            this.txtDeliveryOtherRequire.Name = "txtDeliveryOtherRequire";
            this.txtDeliveryOtherRequire.Size = new System.Drawing.Size(350, 20);
            this.txtDeliveryOtherRequire.TabIndex = 284;
            this.txtDeliveryOtherRequire.ToolTip = "客户反馈的其他问题需一一解决，否则存在二次投诉风险。";
            // 
            // ucComplaintApplyEnd1
            // 
            this.ucComplaintApplyEnd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintApplyEnd1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintApplyEnd1.Name = "ucComplaintApplyEnd1";
            this.ucComplaintApplyEnd1.Size = new System.Drawing.Size(730, 549);
            this.ucComplaintApplyEnd1.TabIndex = 298;
            // 
            // FrmStationApplyComplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 549);
            this.Controls.Add(this.ucComplaintApplyEnd1);
            this.Controls.Add(this.panelReplyDetail);
            this.Name = "FrmStationApplyComplete";
            this.Text = "申请完结";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStationApplyComplete_FormClosed);
            this.panelReplyDetail.ResumeLayout(false);
            this.panelReplyDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgReceiveOtherRequire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintOtherRequire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSendGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceiveExpressDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReceiveExpressDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceiveExpressTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveOtherRequire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintDeliveryRequire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintOtherRequire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryOtherRequire.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
