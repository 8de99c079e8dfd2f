namespace C5.CRM.Client.Penalty.UserControls
{
    partial class UcDutyAppealProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDutyAppealProcess));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.meProcessContent = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDutyMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rgAppealProcessAction = new DevExpress.XtraEditors.RadioGroup();
            this.rgManagerProcessAction = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.lblProcessTime = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessUserName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessContent = new DevExpress.XtraEditors.LabelControl();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meAppealContent = new DevExpress.XtraEditors.MemoEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.lblOftenLanguage = new DevExpress.XtraEditors.LabelControl();
            this.cbbOftenLanguage = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAppealProcessAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgManagerProcessAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAppealContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOftenLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.panelControl4);
            this.groupControl4.Controls.Add(this.panelControl3);
            this.groupControl4.Controls.Add(this.panelControl2);
            this.groupControl4.Controls.Add(this.panelControl1);
            this.groupControl4.Controls.Add(this.panelControl5);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(900, 190);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "处理";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnAddDutyStation);
            this.panelControl4.Controls.Add(this.btnSubmit);
            this.panelControl4.Location = new System.Drawing.Point(455, 155);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(435, 35);
            this.panelControl4.TabIndex = 185;
            // 
            // btnAddDutyStation
            // 
            this.btnAddDutyStation.Location = new System.Drawing.Point(174, 4);
            this.btnAddDutyStation.Name = "btnAddDutyStation";
            this.btnAddDutyStation.Size = new System.Drawing.Size(87, 27);
            this.btnAddDutyStation.TabIndex = 1;
            this.btnAddDutyStation.Text = "添加责任网点";
            this.btnAddDutyStation.Click += new System.EventHandler(this.btnAddDutyStation_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(55, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(87, 27);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.meProcessContent);
            this.panelControl3.Location = new System.Drawing.Point(455, 88);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(435, 64);
            this.panelControl3.TabIndex = 184;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(4, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 71;
            this.labelControl6.Text = "受理内容";
            // 
            // meProcessContent
            // 
            this.meProcessContent.EditValue = "";
            this.meProcessContent.EnterMoveNextControl = true;
            this.languageProvider1.SetLanguage(this.meProcessContent, "134481924");
            this.meProcessContent.Location = new System.Drawing.Point(55, 6);
            this.meProcessContent.Name = "meProcessContent";
            this.meProcessContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meProcessContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meProcessContent.Properties.Appearance.Options.UseBackColor = true;
            this.meProcessContent.Properties.Appearance.Options.UseForeColor = true;
            this.meProcessContent.Size = new System.Drawing.Size(374, 55);
            this.meProcessContent.TabIndex = 0;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "处理意见不能为空";
            this.dxValidationProvider1.SetValidationRule(this.meProcessContent, conditionValidationRule1);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cbbOftenLanguage);
            this.panelControl2.Controls.Add(this.lblOftenLanguage);
            this.panelControl2.Controls.Add(this.lblDutyMoney);
            this.panelControl2.Controls.Add(this.txtDutyMoney);
            this.panelControl2.Controls.Add(this.lblUnit);
            this.panelControl2.Location = new System.Drawing.Point(455, 60);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(439, 23);
            this.panelControl2.TabIndex = 184;
            this.panelControl2.Visible = false;
            // 
            // lblDutyMoney
            // 
            this.lblDutyMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDutyMoney.Location = new System.Drawing.Point(267, 6);
            this.lblDutyMoney.Name = "lblDutyMoney";
            this.lblDutyMoney.Size = new System.Drawing.Size(48, 14);
            this.lblDutyMoney.TabIndex = 180;
            this.lblDutyMoney.Text = "奖罚金额";
            // 
            // txtDutyMoney
            // 
            this.txtDutyMoney.EnterMoveNextControl = true;
            this.languageProvider1.SetLanguage(this.txtDutyMoney, "134481924");
            this.txtDutyMoney.Location = new System.Drawing.Point(318, 3);
            this.txtDutyMoney.Name = "txtDutyMoney";
            this.txtDutyMoney.Properties.Mask.EditMask = "c";
            this.txtDutyMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMoney.Size = new System.Drawing.Size(103, 20);
            this.txtDutyMoney.TabIndex = 0;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.GreaterOrEqual;
            conditionValidationRule2.ErrorText = "奖罚金额不正确";
            conditionValidationRule2.Value1 = 0;
            this.dxValidationProvider1.SetValidationRule(this.txtDutyMoney, conditionValidationRule2);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(425, 6);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(12, 14);
            this.lblUnit.TabIndex = 181;
            this.lblUnit.Text = "元";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.rgAppealProcessAction);
            this.panelControl1.Controls.Add(this.rgManagerProcessAction);
            this.panelControl1.Location = new System.Drawing.Point(455, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(398, 31);
            this.panelControl1.TabIndex = 183;
            // 
            // rgAppealProcessAction
            // 
            this.rgAppealProcessAction.EditValue = 30;
            this.rgAppealProcessAction.EnterMoveNextControl = true;
            this.languageProvider1.SetLanguage(this.rgAppealProcessAction, "134481924");
            this.rgAppealProcessAction.Location = new System.Drawing.Point(54, 2);
            this.rgAppealProcessAction.Name = "rgAppealProcessAction";
            this.rgAppealProcessAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "驳回申诉"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(80, "修改金额"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(40, "撤销责任"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(70, "强制确认")});
            this.rgAppealProcessAction.Size = new System.Drawing.Size(354, 28);
            this.rgAppealProcessAction.TabIndex = 0;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.rgAppealProcessAction, conditionValidationRule3);
            this.rgAppealProcessAction.SelectedIndexChanged += new System.EventHandler(this.rgAppealProcessAction_SelectedIndexChanged);
            // 
            // rgManagerProcessAction
            // 
            this.rgManagerProcessAction.EditValue = 30;
            this.rgManagerProcessAction.EnterMoveNextControl = true;
            this.languageProvider1.SetLanguage(this.rgManagerProcessAction, "134481924");
            this.rgManagerProcessAction.Location = new System.Drawing.Point(54, 2);
            this.rgManagerProcessAction.Name = "rgManagerProcessAction";
            this.rgManagerProcessAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "驳回申诉"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(90, "同意申诉")});
            this.rgManagerProcessAction.Size = new System.Drawing.Size(354, 28);
            this.rgManagerProcessAction.TabIndex = 1;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.rgManagerProcessAction, conditionValidationRule4);
            this.rgManagerProcessAction.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.galleryControl1);
            this.panelControl5.Controls.Add(this.txtStationName);
            this.panelControl5.Controls.Add(this.lblProcessTime);
            this.panelControl5.Controls.Add(this.lblProcessUserName);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.lblProcessContent);
            this.panelControl5.Controls.Add(this.lblStation);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.meAppealContent);
            this.panelControl5.Location = new System.Drawing.Point(2, 22);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(449, 168);
            this.panelControl5.TabIndex = 186;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 76;
            this.labelControl3.Text = "申诉图片";
            // 
            // galleryControl1
            // 
            this.galleryControl1.AllowDrop = true;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            contextButton2.Alignment = DevExpress.Utils.ContextItemAlignment.BottomNear;
            contextButton2.Glyph = ((System.Drawing.Image)(resources.GetObject("contextButton2.Glyph")));
            contextButton2.Id = new System.Guid("ecc79d84-5ed3-4116-9330-a5de54a70865");
            contextButton2.Name = "ContextButton";
            this.galleryControl1.Gallery.ContextButtons.Add(contextButton2);
            galleryItemGroup1.Caption = "Group1";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ItemSize = new System.Drawing.Size(50, 35);
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.galleryControl1_Gallery_ContextButtonClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(61, 114);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(374, 50);
            this.galleryControl1.TabIndex = 75;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(353, 46);
            // 
            // txtStationName
            // 
            this.languageProvider1.SetLanguage(this.txtStationName, "134481924");
            this.txtStationName.Location = new System.Drawing.Point(61, 24);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtStationName.Properties.Appearance.Options.UseBackColor = true;
            this.txtStationName.Properties.ReadOnly = true;
            this.txtStationName.Size = new System.Drawing.Size(159, 20);
            this.txtStationName.TabIndex = 4;
            // 
            // lblProcessTime
            // 
            this.lblProcessTime.Location = new System.Drawing.Point(304, 27);
            this.lblProcessTime.Name = "lblProcessTime";
            this.lblProcessTime.Size = new System.Drawing.Size(64, 14);
            this.lblProcessTime.TabIndex = 1;
            this.lblProcessTime.Text = "2018-07-17";
            // 
            // lblProcessUserName
            // 
            this.lblProcessUserName.Location = new System.Drawing.Point(61, 6);
            this.lblProcessUserName.Name = "lblProcessUserName";
            this.lblProcessUserName.Size = new System.Drawing.Size(14, 14);
            this.lblProcessUserName.TabIndex = 0;
            this.lblProcessUserName.Text = "demo";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(242, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "申诉时间";
            // 
            // lblProcessContent
            // 
            this.lblProcessContent.Location = new System.Drawing.Point(8, 72);
            this.lblProcessContent.Name = "lblProcessContent";
            this.lblProcessContent.Size = new System.Drawing.Size(48, 14);
            this.lblProcessContent.TabIndex = 9;
            this.lblProcessContent.Text = "申诉内容";
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(8, 27);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(48, 14);
            this.lblStation.TabIndex = 8;
            this.lblStation.Text = "申诉网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "申诉人";
            // 
            // meAppealContent
            // 
            this.meAppealContent.EditValue = "";
            this.languageProvider1.SetLanguage(this.meAppealContent, "134481924");
            this.meAppealContent.Location = new System.Drawing.Point(61, 48);
            this.meAppealContent.Name = "meAppealContent";
            this.meAppealContent.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.meAppealContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meAppealContent.Properties.Appearance.Options.UseBackColor = true;
            this.meAppealContent.Properties.Appearance.Options.UseForeColor = true;
            this.meAppealContent.Properties.ReadOnly = true;
            this.meAppealContent.Size = new System.Drawing.Size(374, 63);
            this.meAppealContent.TabIndex = 6;
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidateHiddenControls = false;
            // 
            // lblOftenLanguage
            // 
            this.lblOftenLanguage.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOftenLanguage.Location = new System.Drawing.Point(16, 6);
            this.lblOftenLanguage.Name = "lblOftenLanguage";
            this.lblOftenLanguage.Size = new System.Drawing.Size(36, 14);
            this.lblOftenLanguage.TabIndex = 188;
            this.lblOftenLanguage.Text = "常用语";
            // 
            // cbbOftenLanguage
            // 
            this.languageProvider1.SetLanguage(this.cbbOftenLanguage, "-534771708");
            this.cbbOftenLanguage.Location = new System.Drawing.Point(55, 3);
            this.cbbOftenLanguage.Name = "cbbOftenLanguage";
            this.cbbOftenLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOftenLanguage.Properties.NullText = "";
            this.cbbOftenLanguage.Size = new System.Drawing.Size(200, 20);
            this.cbbOftenLanguage.TabIndex = 189;
            this.cbbOftenLanguage.EditValueChanged += new System.EventHandler(this.cbbOftenLanguage_EditValueChanged);
            // 
            // UcDutyAppealProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcDutyAppealProcess";
            this.Size = new System.Drawing.Size(900, 190);
            this.Load += new System.EventHandler(this.UcDutyAppealProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAppealProcessAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgManagerProcessAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAppealContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOftenLanguage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.MemoEdit meProcessContent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgAppealProcessAction;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.LabelControl lblDutyMoney;
        private DevExpress.XtraEditors.TextEdit txtDutyMoney;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraEditors.LabelControl lblProcessTime;
        private DevExpress.XtraEditors.LabelControl lblProcessUserName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblProcessContent;
        private DevExpress.XtraEditors.LabelControl lblStation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meAppealContent;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        private DevExpress.XtraEditors.SimpleButton btnAddDutyStation;
        private DevExpress.XtraEditors.RadioGroup rgManagerProcessAction;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl lblOftenLanguage;
        private DevExpress.XtraEditors.LookUpEdit cbbOftenLanguage;
    }
}
