namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class UcInterConsult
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelNameAdvisory = new System.Windows.Forms.Label();
            this.txtAdvisoryCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAdvisoryTelephone = new DevExpress.XtraEditors.TextEdit();
            this.labelOtherPhoneOrWangwangId = new System.Windows.Forms.Label();
            this.txtAdvisoryOtherPhoneOrId = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cbbAdvisoryAcceptType = new DevExpress.XtraEditors.LookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbAdvisorySmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbAdvisoryBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.autotxtOriginatingStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbAdvisoryComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.labelOriginatingStation = new System.Windows.Forms.Label();
            this.btnAdvisoryCheck = new DevExpress.XtraEditors.SimpleButton();
            this.labelWaybillNo = new System.Windows.Forms.Label();
            this.txtAdvisoryWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.label25 = new System.Windows.Forms.Label();
            this.txtAdvisoryContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryOtherPhoneOrId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryAcceptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisorySmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtOriginatingStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNameAdvisory
            // 
            this.labelNameAdvisory.AutoSize = true;
            this.labelNameAdvisory.ForeColor = System.Drawing.Color.Red;
            this.labelNameAdvisory.Location = new System.Drawing.Point(2, 16);
            this.labelNameAdvisory.Name = "labelNameAdvisory";
            this.labelNameAdvisory.Size = new System.Drawing.Size(55, 14);
            this.labelNameAdvisory.TabIndex = 529;
            this.labelNameAdvisory.Text = "";
            // 
            // txtAdvisoryCustomerName
            // 
            this.txtAdvisoryCustomerName.Location = new System.Drawing.Point(61, 13);
            this.txtAdvisoryCustomerName.Name = "txtAdvisoryCustomerName";
            this.txtAdvisoryCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryCustomerName.TabIndex = 530;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(195, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 533;
            this.label7.Text = "";
            // 
            // txtAdvisoryTelephone
            // 
            this.txtAdvisoryTelephone.Location = new System.Drawing.Point(254, 13);
            this.txtAdvisoryTelephone.Name = "txtAdvisoryTelephone";
            this.txtAdvisoryTelephone.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryTelephone.TabIndex = 534;
            // 
            // labelOtherPhoneOrWangwangId
            // 
            this.labelOtherPhoneOrWangwangId.AutoSize = true;
            this.labelOtherPhoneOrWangwangId.Location = new System.Drawing.Point(388, 16);
            this.labelOtherPhoneOrWangwangId.Name = "labelOtherPhoneOrWangwangId";
            this.labelOtherPhoneOrWangwangId.Size = new System.Drawing.Size(55, 14);
            this.labelOtherPhoneOrWangwangId.TabIndex = 536;
            this.labelOtherPhoneOrWangwangId.Text = "旺旺ID";
            // 
            // txtAdvisoryOtherPhoneOrId
            // 
            this.txtAdvisoryOtherPhoneOrId.Location = new System.Drawing.Point(448, 13);
            this.txtAdvisoryOtherPhoneOrId.Name = "txtAdvisoryOtherPhoneOrId";
            this.txtAdvisoryOtherPhoneOrId.Size = new System.Drawing.Size(125, 20);
            this.txtAdvisoryOtherPhoneOrId.TabIndex = 535;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(2, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 14);
            this.label15.TabIndex = 542;
            this.label15.Text = "";
            // 
            // cbbAdvisoryAcceptType
            // 
            this.cbbAdvisoryAcceptType.Location = new System.Drawing.Point(61, 37);
            this.cbbAdvisoryAcceptType.Name = "cbbAdvisoryAcceptType";
            this.cbbAdvisoryAcceptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisoryAcceptType.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryAcceptType.TabIndex = 539;
            this.cbbAdvisoryAcceptType.EditValueChanged += new System.EventHandler(this.cbbAdvisoryAcceptType_EditValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(388, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 543;
            this.label14.Text = "";
            // 
            // cbbAdvisorySmallProblem
            // 
            this.cbbAdvisorySmallProblem.Location = new System.Drawing.Point(448, 37);
            this.cbbAdvisorySmallProblem.Name = "cbbAdvisorySmallProblem";
            this.cbbAdvisorySmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisorySmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisorySmallProblem.TabIndex = 541;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(195, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 14);
            this.label13.TabIndex = 544;
            this.label13.Text = "";
            // 
            // cbbAdvisoryBigProblem
            // 
            this.cbbAdvisoryBigProblem.Location = new System.Drawing.Point(254, 37);
            this.cbbAdvisoryBigProblem.Name = "cbbAdvisoryBigProblem";
            this.cbbAdvisoryBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisoryBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryBigProblem.TabIndex = 540;
            this.cbbAdvisoryBigProblem.EditValueChanged += new System.EventHandler(this.cbbAdvisoryBigProblem_EditValueChanged);
            // 
            // autotxtOriginatingStation
            // 
            this.autotxtOriginatingStation.ItemCount = 0;
            this.autotxtOriginatingStation.Location = new System.Drawing.Point(448, 61);
            this.autotxtOriginatingStation.Name = "autotxtOriginatingStation";
            this.autotxtOriginatingStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtOriginatingStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtOriginatingStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtOriginatingStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtOriginatingStation.SelectAll = false;
            this.autotxtOriginatingStation.SelectItem = null;
            this.autotxtOriginatingStation.SelectValue = null;
            this.autotxtOriginatingStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtOriginatingStation.TabIndex = 560;
            this.autotxtOriginatingStation.TriggersEnabled = true;
            this.autotxtOriginatingStation.ItemSelected += new System.Action<object>(this.autotxtOriginatingStation_ItemSelected);
            // 
            // cbbAdvisoryComplaintSource
            // 
            this.cbbAdvisoryComplaintSource.Location = new System.Drawing.Point(254, 61);
            this.cbbAdvisoryComplaintSource.Name = "cbbAdvisoryComplaintSource";
            this.cbbAdvisoryComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAdvisoryComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cbbAdvisoryComplaintSource.TabIndex = 561;
            this.cbbAdvisoryComplaintSource.EditValueChanged += new System.EventHandler(this.cbbAdvisoryComplaintSource_EditValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(195, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 14);
            this.label20.TabIndex = 564;
            this.label20.Text = "";
            // 
            // labelOriginatingStation
            // 
            this.labelOriginatingStation.AutoSize = true;
            this.labelOriginatingStation.ForeColor = System.Drawing.Color.Black;
            this.labelOriginatingStation.Location = new System.Drawing.Point(388, 64);
            this.labelOriginatingStation.Name = "labelOriginatingStation";
            this.labelOriginatingStation.Size = new System.Drawing.Size(55, 14);
            this.labelOriginatingStation.TabIndex = 563;
            this.labelOriginatingStation.Text = "";
            // 
            // btnAdvisoryCheck
            // 
            this.btnAdvisoryCheck.Location = new System.Drawing.Point(161, 61);
            this.btnAdvisoryCheck.Name = "btnAdvisoryCheck";
            this.btnAdvisoryCheck.Size = new System.Drawing.Size(25, 20);
            this.btnAdvisoryCheck.TabIndex = 559;
            this.btnAdvisoryCheck.TabStop = false;
            this.btnAdvisoryCheck.Text = "";
            this.btnAdvisoryCheck.Click += new System.EventHandler(this.btnAdvisoryCheck_Click);
            // 
            // labelWaybillNo
            // 
            this.labelWaybillNo.AutoSize = true;
            this.labelWaybillNo.ForeColor = System.Drawing.Color.Red;
            this.labelWaybillNo.Location = new System.Drawing.Point(14, 64);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Size = new System.Drawing.Size(43, 14);
            this.labelWaybillNo.TabIndex = 562;
            this.labelWaybillNo.Text = "";
            // 
            // txtAdvisoryWaybillNo
            // 
            this.txtAdvisoryWaybillNo.Location = new System.Drawing.Point(61, 61);
            this.txtAdvisoryWaybillNo.Name = "txtAdvisoryWaybillNo";
            this.txtAdvisoryWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtAdvisoryWaybillNo.TabIndex = 558;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(2, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 14);
            this.label26.TabIndex = 566;
            this.label26.Text = "";
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(61, 82);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(125, 25);
            this.rgSex.TabIndex = 567;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(2, 152);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 14);
            this.label25.TabIndex = 568;
            this.label25.Text = "";
            // 
            // txtAdvisoryContent
            // 
            this.txtAdvisoryContent.Location = new System.Drawing.Point(61, 113);
            this.txtAdvisoryContent.Name = "txtAdvisoryContent";
            this.txtAdvisoryContent.Size = new System.Drawing.Size(514, 180);
            this.txtAdvisoryContent.TabIndex = 569;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(61, 299);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(62, 23);
            this.btnSubmit.TabIndex = 570;
            this.btnSubmit.Text = "";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(162, 299);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(62, 23);
            this.btnReset.TabIndex = 571;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // UcInterConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtAdvisoryContent);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.rgSex);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.autotxtOriginatingStation);
            this.Controls.Add(this.cbbAdvisoryComplaintSource);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.labelOriginatingStation);
            this.Controls.Add(this.btnAdvisoryCheck);
            this.Controls.Add(this.labelWaybillNo);
            this.Controls.Add(this.txtAdvisoryWaybillNo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbbAdvisoryAcceptType);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbbAdvisorySmallProblem);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbbAdvisoryBigProblem);
            this.Controls.Add(this.labelOtherPhoneOrWangwangId);
            this.Controls.Add(this.txtAdvisoryOtherPhoneOrId);
            this.Controls.Add(this.txtAdvisoryTelephone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAdvisoryCustomerName);
            this.Controls.Add(this.labelNameAdvisory);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcInterConsult";
            this.Size = new System.Drawing.Size(585, 340);
            this.Load += new System.EventHandler(this.UcInterConsult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryOtherPhoneOrId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryAcceptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisorySmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtOriginatingStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAdvisoryComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvisoryContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNameAdvisory;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryCustomerName;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryTelephone;
        private System.Windows.Forms.Label labelOtherPhoneOrWangwangId;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryOtherPhoneOrId;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisoryAcceptType;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisorySmallProblem;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisoryBigProblem;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtOriginatingStation;
        private DevExpress.XtraEditors.LookUpEdit cbbAdvisoryComplaintSource;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelOriginatingStation;
        private DevExpress.XtraEditors.SimpleButton btnAdvisoryCheck;
        private System.Windows.Forms.Label labelWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtAdvisoryWaybillNo;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.MemoEdit txtAdvisoryContent;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnReset;
    }
}
