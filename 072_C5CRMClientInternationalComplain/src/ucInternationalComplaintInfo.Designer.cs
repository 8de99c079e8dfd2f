using C5.CRM.Common;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Service;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class ucInternationalComplaintInfo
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.labelComplaintCount = new System.Windows.Forms.Label();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelNameComplaint = new System.Windows.Forms.Label();
            this.labelOtherPhoneOrId = new System.Windows.Forms.Label();
            this.txtOtherPhone = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelSmallProblem = new System.Windows.Forms.Label();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelMidProblem = new System.Windows.Forms.Label();
            this.cbbMidProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.autotxtResponsibleUnit = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFollowUpTreatment = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.cbbExpressCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbReferred = new DevExpress.XtraEditors.LookUpEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOftenLanguageName = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRemarks = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnDomesticWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.cbbAcceptedSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbProcessingState = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCompensation = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsibleUnit = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpTreatment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReferred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptedSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompensation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibleUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelComplaintCount
            // 
            this.labelComplaintCount.AutoSize = true;
            this.labelComplaintCount.Font = new System.Drawing.Font("", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelComplaintCount.ForeColor = System.Drawing.Color.Red;
            this.labelComplaintCount.Location = new System.Drawing.Point(74, 5);
            this.labelComplaintCount.Name = "labelComplaintCount";
            this.labelComplaintCount.Size = new System.Drawing.Size(22, 21);
            this.labelComplaintCount.TabIndex = 560;
            this.labelComplaintCount.Text = "";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(72, 31);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(121, 20);
            this.txtCustomerName.TabIndex = 561;
            // 
            // labelNameComplaint
            // 
            this.labelNameComplaint.AutoSize = true;
            this.labelNameComplaint.ForeColor = System.Drawing.Color.Red;
            this.labelNameComplaint.Location = new System.Drawing.Point(13, 34);
            this.labelNameComplaint.Name = "labelNameComplaint";
            this.labelNameComplaint.Size = new System.Drawing.Size(55, 14);
            this.labelNameComplaint.TabIndex = 564;
            this.labelNameComplaint.Text = "";
            // 
            // labelOtherPhoneOrId
            // 
            this.labelOtherPhoneOrId.AutoSize = true;
            this.labelOtherPhoneOrId.Location = new System.Drawing.Point(385, 34);
            this.labelOtherPhoneOrId.Name = "labelOtherPhoneOrId";
            this.labelOtherPhoneOrId.Size = new System.Drawing.Size(55, 14);
            this.labelOtherPhoneOrId.TabIndex = 565;
            this.labelOtherPhoneOrId.Text = "联系电话";
            // 
            // txtOtherPhone
            // 
            this.txtOtherPhone.Location = new System.Drawing.Point(445, 31);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.txtOtherPhone.Size = new System.Drawing.Size(124, 20);
            this.txtOtherPhone.TabIndex = 563;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(199, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 566;
            this.label3.Text = "";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(258, 31);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(124, 20);
            this.txtTelephone.TabIndex = 562;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "丢失件条码赔付时不需要";
            this.txtWaybillNo.Location = new System.Drawing.Point(72, 53);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(99, 20);
            this.txtWaybillNo.TabIndex = 567;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(25, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 570;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 571;
            this.label2.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(199, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 572;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(13, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 576;
            this.label5.Text = AppNames.BIGPROBLEM_COMPLAINTTYPE;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(72, 75);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbBigProblem.TabIndex = 573;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // labelSmallProblem
            // 
            this.labelSmallProblem.AutoSize = true;
            this.labelSmallProblem.ForeColor = System.Drawing.Color.Red;
            this.labelSmallProblem.Location = new System.Drawing.Point(385, 78);
            this.labelSmallProblem.Name = "labelSmallProblem";
            this.labelSmallProblem.Size = new System.Drawing.Size(55, 14);
            this.labelSmallProblem.TabIndex = 577;
            this.labelSmallProblem.Text = AppNames.SMALLPROBLEM_COMPLAINTTYPE;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(445, 75);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbSmallProblem.TabIndex = 575;
            // 
            // labelMidProblem
            // 
            this.labelMidProblem.AutoSize = true;
            this.labelMidProblem.ForeColor = System.Drawing.Color.Red;
            this.labelMidProblem.Location = new System.Drawing.Point(199, 78);
            this.labelMidProblem.Name = "labelMidProblem";
            this.labelMidProblem.Size = new System.Drawing.Size(55, 14);
            this.labelMidProblem.TabIndex = 578;
            this.labelMidProblem.Text = AppNames.MIDPROBLEM_COMPLAINTTYPE;
            // 
            // cbbMidProblem
            // 
            this.cbbMidProblem.Location = new System.Drawing.Point(258, 75);
            this.cbbMidProblem.Name = "cbbMidProblem";
            this.cbbMidProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMidProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbMidProblem.TabIndex = 574;
            this.cbbMidProblem.EditValueChanged += new System.EventHandler(this.cbbMidProblem_EditValueChanged);
            // 
            // autotxtResponsibleUnit
            // 
            this.autotxtResponsibleUnit.ItemCount = 0;
            this.autotxtResponsibleUnit.Location = new System.Drawing.Point(258, 97);
            this.autotxtResponsibleUnit.Name = "autotxtResponsibleUnit";
            this.autotxtResponsibleUnit.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtResponsibleUnit.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtResponsibleUnit.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtResponsibleUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtResponsibleUnit.SelectAll = false;
            this.autotxtResponsibleUnit.SelectItem = null;
            this.autotxtResponsibleUnit.SelectValue = null;
            this.autotxtResponsibleUnit.Size = new System.Drawing.Size(124, 20);
            this.autotxtResponsibleUnit.TabIndex = 580;
            this.autotxtResponsibleUnit.TriggersEnabled = true;
            this.autotxtResponsibleUnit.ItemSelected += new System.Action<object>(this.autotxtResponsibleUnit_ItemSelected);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(199, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 14);
            this.label21.TabIndex = 584;
            this.label21.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 14);
            this.label23.TabIndex = 582;
            this.label23.Text = "";
            // 
            // txtFollowUpTreatment
            // 
            this.txtFollowUpTreatment.Location = new System.Drawing.Point(72, 97);
            this.txtFollowUpTreatment.Name = "txtFollowUpTreatment";
            this.txtFollowUpTreatment.Size = new System.Drawing.Size(124, 20);
            this.txtFollowUpTreatment.TabIndex = 579;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(385, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 14);
            this.label22.TabIndex = 583;
            this.label22.Text = "";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(72, 119);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Size = new System.Drawing.Size(124, 20);
            this.cbbBusinessType.TabIndex = 589;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(13, 122);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 14);
            this.label18.TabIndex = 590;
            this.label18.Text = "";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(258, 119);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Size = new System.Drawing.Size(124, 20);
            this.cbbPriorLevel.TabIndex = 588;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(199, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 14);
            this.label16.TabIndex = 587;
            this.label16.Text = "";
            // 
            // cbbExpressCompany
            // 
            this.cbbExpressCompany.Location = new System.Drawing.Point(445, 119);
            this.cbbExpressCompany.Name = "cbbExpressCompany";
            this.cbbExpressCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbExpressCompany.Size = new System.Drawing.Size(124, 20);
            this.cbbExpressCompany.TabIndex = 586;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(385, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 14);
            this.label17.TabIndex = 585;
            this.label17.Text = "";
            // 
            // cbbReferred
            // 
            this.cbbReferred.Location = new System.Drawing.Point(72, 163);
            this.cbbReferred.Name = "cbbReferred";
            this.cbbReferred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReferred.Size = new System.Drawing.Size(497, 20);
            this.cbbReferred.TabIndex = 591;
            this.cbbReferred.EditValueChanged += new System.EventHandler(this.cbbReferred_EditValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 14);
            this.label24.TabIndex = 592;
            this.label24.Text = "";
            // 
            // txtOftenLanguageName
            // 
            this.txtOftenLanguageName.Location = new System.Drawing.Point(72, 185);
            this.txtOftenLanguageName.Name = "txtOftenLanguageName";
            this.txtOftenLanguageName.Size = new System.Drawing.Size(497, 45);
            this.txtOftenLanguageName.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(13, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 551;
            this.label6.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(72, 232);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(497, 20);
            this.txtRemarks.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 541;
            this.label7.Text = "";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(72, 321);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(51, 23);
            this.btnSubmit.TabIndex = 593;
            this.btnSubmit.Text = "";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(138, 321);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(51, 23);
            this.btnReset.TabIndex = 594;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnDomesticWaybillNo
            // 
            this.btnDomesticWaybillNo.Location = new System.Drawing.Point(171, 53);
            this.btnDomesticWaybillNo.Name = "btnDomesticWaybillNo";
            this.btnDomesticWaybillNo.Size = new System.Drawing.Size(25, 20);
            this.btnDomesticWaybillNo.TabIndex = 595;
            this.btnDomesticWaybillNo.TabStop = false;
            this.btnDomesticWaybillNo.Text = "";
            this.btnDomesticWaybillNo.Click += new System.EventHandler(this.btnDomesticWaybillNo_Click);
            // 
            // cbbAcceptedSource
            // 
            this.cbbAcceptedSource.Location = new System.Drawing.Point(258, 53);
            this.cbbAcceptedSource.Name = "cbbAcceptedSource";
            this.cbbAcceptedSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptedSource.Size = new System.Drawing.Size(124, 20);
            this.cbbAcceptedSource.TabIndex = 596;
            this.cbbAcceptedSource.EditValueChanged += new System.EventHandler(this.cbbAcceptedSource_EditValueChanged);
            // 
            // cbbProcessingState
            // 
            this.cbbProcessingState.Location = new System.Drawing.Point(445, 53);
            this.cbbProcessingState.Name = "cbbProcessingState";
            this.cbbProcessingState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessingState.Size = new System.Drawing.Size(124, 20);
            this.cbbProcessingState.TabIndex = 597;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(13, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 14);
            this.label8.TabIndex = 598;
            this.label8.Text = "";
            // 
            // cbbProductType
            // 
            this.cbbProductType.Location = new System.Drawing.Point(72, 141);
            this.cbbProductType.Name = "cbbProductType";
            this.cbbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProductType.Size = new System.Drawing.Size(124, 20);
            this.cbbProductType.TabIndex = 600;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 599;
            this.label9.Text = "";
            // 
            // txtCompensation
            // 
            this.txtCompensation.Location = new System.Drawing.Point(445, 97);
            this.txtCompensation.Name = "txtCompensation";
            this.txtCompensation.Size = new System.Drawing.Size(124, 20);
            this.txtCompensation.TabIndex = 601;
            // 
            // txtResponsibleUnit
            // 
            this.txtResponsibleUnit.Location = new System.Drawing.Point(260, 97);
            this.txtResponsibleUnit.Name = "txtResponsibleUnit";
            this.txtResponsibleUnit.Size = new System.Drawing.Size(122, 20);
            this.txtResponsibleUnit.TabIndex = 602;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(11, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 14);
            this.label10.TabIndex = 606;
            this.label10.Text = "";
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl1.Gallery.AutoFitColumns = false;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
            galleryItemGroup1.Caption = "";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl1.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
            this.galleryControl1.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.galleryControl1.Location = new System.Drawing.Point(72, 254);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(497, 61);
            this.galleryControl1.TabIndex = 607;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.Click += new System.EventHandler(this.galleryControl1_Click);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(493, 57);
            // 
            // ucInternationalComplaintInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.galleryControl1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtResponsibleUnit);
            this.Controls.Add(this.txtCompensation);
            this.Controls.Add(this.cbbProductType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbbProcessingState);
            this.Controls.Add(this.cbbAcceptedSource);
            this.Controls.Add(this.btnDomesticWaybillNo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.cbbReferred);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cbbBusinessType);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbbPriorLevel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbbExpressCompany);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.autotxtResponsibleUnit);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtFollowUpTreatment);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbbBigProblem);
            this.Controls.Add(this.txtOftenLanguageName);
            this.Controls.Add(this.labelSmallProblem);
            this.Controls.Add(this.cbbSmallProblem);
            this.Controls.Add(this.labelMidProblem);
            this.Controls.Add(this.cbbMidProblem);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelNameComplaint);
            this.Controls.Add(this.labelOtherPhoneOrId);
            this.Controls.Add(this.txtOtherPhone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.labelComplaintCount);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucInternationalComplaintInfo";
            this.Size = new System.Drawing.Size(585, 352);
            this.Load += new System.EventHandler(this.UcInterComplaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpTreatment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReferred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptedSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompensation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibleUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelComplaintCount;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private System.Windows.Forms.Label labelNameComplaint;
        private System.Windows.Forms.Label labelOtherPhoneOrId;
        private DevExpress.XtraEditors.TextEdit txtOtherPhone;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private System.Windows.Forms.Label labelSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        private System.Windows.Forms.Label labelMidProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbMidProblem;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtResponsibleUnit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtFollowUpTreatment;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.LookUpEdit cbbExpressCompany;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cbbReferred;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.MemoEdit txtOftenLanguageName;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtRemarks;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnDomesticWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptedSource;
        private DevExpress.XtraEditors.LookUpEdit cbbProcessingState;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit cbbProductType;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtCompensation;
        private DevExpress.XtraEditors.TextEdit txtResponsibleUnit;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
    }
}
