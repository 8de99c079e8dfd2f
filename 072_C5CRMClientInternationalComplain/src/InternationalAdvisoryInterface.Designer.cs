namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class InternationalAdvisoryInterface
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.txtAdvisoryContent = new DevExpress.XtraEditors.MemoEdit();
            this.autotxtOriginatingStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelOriginatingStation = new System.Windows.Forms.Label();
            this.btnAdvisoryCheck = new DevExpress.XtraEditors.SimpleButton();
            this.labelWaybillNo = new System.Windows.Forms.Label();
            this.cbbAdvisoryBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbAdvisorySmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbAdvisoryAcceptType = new DevExpress.XtraEditors.LookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAdvisoryTelephone = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAdvisoryOtherPhoneOrId = new DevExpress.XtraEditors.TextEdit();
            this.labelOtherPhoneOrWangwangId = new System.Windows.Forms.Label();
            this.txtAdvisoryCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAdvisoryWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.cbbAdvisoryComplaintSource = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtOriginatingStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisorySmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryAcceptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryOtherPhoneOrId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryComplaintSource.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(71, 81);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(125, 25);
            this.rgSex.TabIndex = 589;
            // 
            // txtAdvisoryContent
            // 
            this.txtAdvisoryContent.Location = new System.Drawing.Point(71, 112);
            this.txtAdvisoryContent.Name = "txtAdvisoryContent";
            this.txtAdvisoryContent.Size = new System.Drawing.Size(514, 92);
            this.txtAdvisoryContent.TabIndex = 577;
            // 
            // autotxtOriginatingStation
            // 
            this.autotxtOriginatingStation.ItemCount = 0;
            this.autotxtOriginatingStation.Location = new System.Drawing.Point(458, 60);
            this.autotxtOriginatingStation.Name = "autotxtOriginatingStation";
            this.autotxtOriginatingStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtOriginatingStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtOriginatingStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtOriginatingStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtOriginatingStation.SelectAll = false;
            this.autotxtOriginatingStation.SelectItem = null;
            this.autotxtOriginatingStation.SelectValue = null;
            this.autotxtOriginatingStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtOriginatingStation.TabIndex = 575;
            this.autotxtOriginatingStation.TriggersEnabled = true;
            this.autotxtOriginatingStation.ItemSelected += new System.Action<object>(this.autotxtOriginatingStation_ItemSelected);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 86);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 14);
            this.label26.TabIndex = 588;
            this.label26.Text = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(12, 151);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 14);
            this.label25.TabIndex = 587;
            this.label25.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(205, 63);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 14);
            this.label20.TabIndex = 586;
            this.label20.Text = "";
            // 
            // labelOriginatingStation
            // 
            this.labelOriginatingStation.AutoSize = true;
            this.labelOriginatingStation.ForeColor = System.Drawing.Color.Black;
            this.labelOriginatingStation.Location = new System.Drawing.Point(398, 63);
            this.labelOriginatingStation.Name = "labelOriginatingStation";
            this.labelOriginatingStation.Size = new System.Drawing.Size(55, 14);
            this.labelOriginatingStation.TabIndex = 585;
            this.labelOriginatingStation.Text = "";
            // 
            // btnAdvisoryCheck
            // 
            this.btnAdvisoryCheck.Location = new System.Drawing.Point(171, 60);
            this.btnAdvisoryCheck.Name = "btnAdvisoryCheck";
            this.btnAdvisoryCheck.Size = new System.Drawing.Size(25, 20);
            this.btnAdvisoryCheck.TabIndex = 574;
            this.btnAdvisoryCheck.TabStop = false;
            this.btnAdvisoryCheck.Text = "";
            // 
            // labelWaybillNo
            // 
            this.labelWaybillNo.AutoSize = true;
            this.labelWaybillNo.ForeColor = System.Drawing.Color.Red;
            this.labelWaybillNo.Location = new System.Drawing.Point(24, 63);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Size = new System.Drawing.Size(43, 14);
            this.labelWaybillNo.TabIndex = 584;
            this.labelWaybillNo.Text = "";
            // 
            // cbbAdvisoryBigProblem
            // 
            this.cbbAdvisoryBigProblem.Location = new System.Drawing.Point(264, 36);
            this.cbbAdvisoryBigProblem.Name = "cbbAdvisoryBigProblem";
            this.cbbAdvisoryBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisoryBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryBigProblem.TabIndex = 571;
            this.cbbAdvisoryBigProblem.EditValueChanged += new System.EventHandler(this.cbbAdvisoryBigProblem_EditValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(205, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 14);
            this.label13.TabIndex = 583;
            this.label13.Text = "";
            // 
            // cbbAdvisorySmallProblem
            // 
            this.cbbAdvisorySmallProblem.Location = new System.Drawing.Point(458, 36);
            this.cbbAdvisorySmallProblem.Name = "cbbAdvisorySmallProblem";
            this.cbbAdvisorySmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisorySmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisorySmallProblem.TabIndex = 572;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(398, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 582;
            this.label14.Text = "";
            // 
            // cbbAdvisoryAcceptType
            // 
            this.cbbAdvisoryAcceptType.Location = new System.Drawing.Point(71, 36);
            this.cbbAdvisoryAcceptType.Name = "cbbAdvisoryAcceptType";
            this.cbbAdvisoryAcceptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisoryAcceptType.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryAcceptType.TabIndex = 570;
            this.cbbAdvisoryAcceptType.EditValueChanged += new System.EventHandler(this.cbbAdvisoryAcceptType_EditValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(12, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 14);
            this.label15.TabIndex = 581;
            this.label15.Text = "";
            // 
            // txtAdvisoryTelephone
            // 
            this.txtAdvisoryTelephone.Location = new System.Drawing.Point(264, 12);
            this.txtAdvisoryTelephone.Name = "txtAdvisoryTelephone";
            this.txtAdvisoryTelephone.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryTelephone.TabIndex = 568;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(205, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 580;
            this.label7.Text = "";
            // 
            // txtAdvisoryOtherPhoneOrId
            // 
            this.txtAdvisoryOtherPhoneOrId.Location = new System.Drawing.Point(458, 12);
            this.txtAdvisoryOtherPhoneOrId.Name = "txtAdvisoryOtherPhoneOrId";
            this.txtAdvisoryOtherPhoneOrId.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryOtherPhoneOrId.TabIndex = 569;
            // 
            // labelOtherPhoneOrWangwangId
            // 
            this.labelOtherPhoneOrWangwangId.AutoSize = true;
            this.labelOtherPhoneOrWangwangId.Location = new System.Drawing.Point(398, 15);
            this.labelOtherPhoneOrWangwangId.Name = "labelOtherPhoneOrWangwangId";
            this.labelOtherPhoneOrWangwangId.Size = new System.Drawing.Size(55, 14);
            this.labelOtherPhoneOrWangwangId.TabIndex = 579;
            this.labelOtherPhoneOrWangwangId.Text = "其他电话";
            this.labelOtherPhoneOrWangwangId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAdvisoryCustomerName
            // 
            this.txtAdvisoryCustomerName.Location = new System.Drawing.Point(71, 12);
            this.txtAdvisoryCustomerName.Name = "txtAdvisoryCustomerName";
            this.txtAdvisoryCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryCustomerName.TabIndex = 567;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(12, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 578;
            this.label9.Text = "";
            // 
            // txtAdvisoryWaybillNo
            // 
            this.txtAdvisoryWaybillNo.Location = new System.Drawing.Point(71, 60);
            this.txtAdvisoryWaybillNo.Name = "txtAdvisoryWaybillNo";
            this.txtAdvisoryWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtAdvisoryWaybillNo.TabIndex = 590;
            // 
            // cbbAdvisoryComplaintSource
            // 
            this.cbbAdvisoryComplaintSource.Location = new System.Drawing.Point(264, 62);
            this.cbbAdvisoryComplaintSource.Name = "cbbAdvisoryComplaintSource";
            this.cbbAdvisoryComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryComplaintSource.TabIndex = 591;
            // 
            // InternationalAdvisoryInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 222);
            this.Controls.Add(this.cbbAdvisoryComplaintSource);
            this.Controls.Add(this.txtAdvisoryWaybillNo);
            this.Controls.Add(this.rgSex);
            this.Controls.Add(this.txtAdvisoryContent);
            this.Controls.Add(this.autotxtOriginatingStation);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.labelOriginatingStation);
            this.Controls.Add(this.btnAdvisoryCheck);
            this.Controls.Add(this.labelWaybillNo);
            this.Controls.Add(this.cbbAdvisoryBigProblem);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbbAdvisorySmallProblem);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbbAdvisoryAcceptType);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtAdvisoryTelephone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAdvisoryOtherPhoneOrId);
            this.Controls.Add(this.labelOtherPhoneOrWangwangId);
            this.Controls.Add(this.txtAdvisoryCustomerName);
            this.Controls.Add(this.label9);
            this.Name = "InternationalAdvisoryInterface";
            this.Text = "InternationalAdvisoryInterface";
            this.Load += new System.EventHandler(this.InternationalAdvisoryInterface_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtOriginatingStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisorySmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryAcceptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryOtherPhoneOrId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryComplaintSource.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rgSex;
        private DevExpress.XtraEditors.MemoEdit txtAdvisoryContent;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtOriginatingStation;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelOriginatingStation;
        private DevExpress.XtraEditors.SimpleButton btnAdvisoryCheck;
        private System.Windows.Forms.Label labelWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisoryBigProblem;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisorySmallProblem;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisoryAcceptType;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryTelephone;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryOtherPhoneOrId;
        private System.Windows.Forms.Label labelOtherPhoneOrWangwangId;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryCustomerName;
        private System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.TextEdit txtAdvisoryWaybillNo;
        private DevExpress.XtraEditors.TextEdit cbbAdvisoryComplaintSource;
    }
}
