namespace C5.CRM.Client.Ord
{
    partial class ucCusCaller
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCusCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtCusName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.atxtArea = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtWayBillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnAddBlacklist = new DevExpress.XtraEditors.SimpleButton();
            this.atxtOtherPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtCallPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCallPhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgSex);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtCusCompany);
            this.groupControl1.Controls.Add(this.txtCusName);
            this.groupControl1.Controls.Add(this.txtAddress);
            this.groupControl1.Controls.Add(this.atxtArea);
            this.groupControl1.Controls.Add(this.atxtCity);
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.txtEmail);
            this.groupControl1.Controls.Add(this.txtWayBillNo);
            this.groupControl1.Controls.Add(this.btnAddBlacklist);
            this.groupControl1.Controls.Add(this.atxtOtherPhone);
            this.groupControl1.Controls.Add(this.atxtCallPhone);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(724, 96);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "客户信息";
            // 
            // rgSex
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgSex, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgSex, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.rgSex, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.rgSex, null);
            this.rgSex.Location = new System.Drawing.Point(397, 24);
            this.rgSex.Name = "rgSex";
            this.jumpFocusProvider1.SetNextControl(this.rgSex, null);
            this.jumpFocusProvider1.SetPreviousControl(this.rgSex, null);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jumpFocusProvider1.SetRightControl(this.rgSex, null);
            this.rgSex.Size = new System.Drawing.Size(92, 23);
            this.rgSex.TabIndex = 3;
            this.jumpFocusProvider1.SetUpControl(this.rgSex, null);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(368, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "性别";
            // 
            // txtCusCompany
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCusCompany, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCusCompany, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtCusCompany, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtCusCompany, null);
            this.txtCusCompany.Location = new System.Drawing.Point(549, 24);
            this.txtCusCompany.Name = "txtCusCompany";
            this.jumpFocusProvider1.SetNextControl(this.txtCusCompany, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCusCompany, null);
            this.jumpFocusProvider1.SetRightControl(this.txtCusCompany, null);
            this.txtCusCompany.Size = new System.Drawing.Size(168, 20);
            this.txtCusCompany.TabIndex = 4;
            this.jumpFocusProvider1.SetUpControl(this.txtCusCompany, null);
            // 
            // txtCusName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCusName, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCusName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtCusName, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtCusName, null);
            this.txtCusName.Location = new System.Drawing.Point(241, 24);
            this.txtCusName.Name = "txtCusName";
            this.jumpFocusProvider1.SetNextControl(this.txtCusName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCusName, null);
            this.jumpFocusProvider1.SetRightControl(this.txtCusName, null);
            this.txtCusName.Size = new System.Drawing.Size(94, 20);
            this.txtCusName.TabIndex = 2;
            this.jumpFocusProvider1.SetUpControl(this.txtCusName, null);
            // 
            // txtAddress
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtAddress, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtAddress, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(549, 47);
            this.txtAddress.Name = "txtAddress";
            this.jumpFocusProvider1.SetNextControl(this.txtAddress, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtAddress, null);
            this.jumpFocusProvider1.SetRightControl(this.txtAddress, null);
            this.txtAddress.Size = new System.Drawing.Size(168, 20);
            this.txtAddress.TabIndex = 8;
            this.jumpFocusProvider1.SetUpControl(this.txtAddress, null);
            // 
            // atxtArea
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtArea, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtArea, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.atxtArea.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtArea, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.atxtArea, null);
            this.atxtArea.Location = new System.Drawing.Point(397, 47);
            this.atxtArea.Name = "atxtArea";
            this.jumpFocusProvider1.SetNextControl(this.atxtArea, null);
            this.atxtArea.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtArea.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtArea.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtArea, null);
            this.atxtArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtArea, null);
            this.atxtArea.SelectAll = false;
            this.atxtArea.SelectItem = null;
            this.atxtArea.SelectValue = null;
            this.atxtArea.Size = new System.Drawing.Size(92, 20);
            this.atxtArea.TabIndex = 7;
            this.atxtArea.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtArea, null);
            this.atxtArea.ItemSelected += new System.Action<object>(this.atxtArea_ItemSelected);
            // 
            // atxtCity
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtCity, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtCity, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.atxtCity.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtCity, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.atxtCity, null);
            this.atxtCity.Location = new System.Drawing.Point(241, 47);
            this.atxtCity.Name = "atxtCity";
            this.jumpFocusProvider1.SetNextControl(this.atxtCity, null);
            this.atxtCity.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtCity.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtCity.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtCity, null);
            this.atxtCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtCity, null);
            this.atxtCity.SelectAll = false;
            this.atxtCity.SelectItem = null;
            this.atxtCity.SelectValue = null;
            this.atxtCity.Size = new System.Drawing.Size(94, 20);
            this.atxtCity.TabIndex = 6;
            this.atxtCity.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtCity, null);
            this.atxtCity.ItemSelected += new System.Action<object>(this.atxtCity_ItemSelected);
            // 
            // txtRemark
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtRemark, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, null);
            this.txtRemark.Location = new System.Drawing.Point(549, 70);
            this.txtRemark.Name = "txtRemark";
            this.jumpFocusProvider1.SetNextControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRemark, null);
            this.txtRemark.Size = new System.Drawing.Size(168, 20);
            this.txtRemark.TabIndex = 11;
            this.jumpFocusProvider1.SetUpControl(this.txtRemark, null);
            // 
            // txtEmail
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtEmail, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtEmail, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtEmail, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(397, 70);
            this.txtEmail.Name = "txtEmail";
            this.jumpFocusProvider1.SetNextControl(this.txtEmail, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtEmail, null);
            this.jumpFocusProvider1.SetRightControl(this.txtEmail, null);
            this.txtEmail.Size = new System.Drawing.Size(92, 20);
            this.txtEmail.TabIndex = 10;
            this.jumpFocusProvider1.SetUpControl(this.txtEmail, null);
            // 
            // txtWayBillNo
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWayBillNo, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWayBillNo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.languageProvider1.SetLanguage(this.txtWayBillNo, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.txtWayBillNo, null);
            this.txtWayBillNo.Location = new System.Drawing.Point(241, 70);
            this.txtWayBillNo.Name = "txtWayBillNo";
            this.jumpFocusProvider1.SetNextControl(this.txtWayBillNo, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWayBillNo, null);
            this.jumpFocusProvider1.SetRightControl(this.txtWayBillNo, null);
            this.txtWayBillNo.Size = new System.Drawing.Size(94, 20);
            this.txtWayBillNo.TabIndex = 9;
            this.jumpFocusProvider1.SetUpControl(this.txtWayBillNo, null);
            // 
            // btnAddBlacklist
            // 
            this.btnAddBlacklist.Location = new System.Drawing.Point(119, 69);
            this.btnAddBlacklist.Name = "btnAddBlacklist";
            this.btnAddBlacklist.Size = new System.Drawing.Size(57, 23);
            this.btnAddBlacklist.TabIndex = 13;
            this.btnAddBlacklist.Text = "加黑名单";
            this.btnAddBlacklist.Visible = false;
            this.btnAddBlacklist.Click += new System.EventHandler(this.btnAddBlacklist_Click);
            // 
            // atxtOtherPhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtOtherPhone, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtOtherPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.atxtOtherPhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtOtherPhone, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.atxtOtherPhone, null);
            this.atxtOtherPhone.Location = new System.Drawing.Point(64, 47);
            this.atxtOtherPhone.Name = "atxtOtherPhone";
            this.jumpFocusProvider1.SetNextControl(this.atxtOtherPhone, null);
            this.atxtOtherPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtOtherPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtOtherPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtOtherPhone, null);
            this.atxtOtherPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtOtherPhone, null);
            this.atxtOtherPhone.SelectAll = false;
            this.atxtOtherPhone.SelectItem = null;
            this.atxtOtherPhone.SelectValue = null;
            this.atxtOtherPhone.Size = new System.Drawing.Size(113, 20);
            this.atxtOtherPhone.TabIndex = 5;
            this.atxtOtherPhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtOtherPhone, null);
            // 
            // atxtCallPhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtCallPhone, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtCallPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.atxtCallPhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtCallPhone, "Default");
            this.jumpFocusProvider1.SetLeftControl(this.atxtCallPhone, null);
            this.atxtCallPhone.Location = new System.Drawing.Point(64, 24);
            this.atxtCallPhone.Name = "atxtCallPhone";
            this.jumpFocusProvider1.SetNextControl(this.atxtCallPhone, null);
            this.atxtCallPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtCallPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtCallPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtCallPhone, null);
            this.atxtCallPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtCallPhone, null);
            this.atxtCallPhone.SelectAll = false;
            this.atxtCallPhone.SelectItem = null;
            this.atxtCallPhone.SelectValue = null;
            this.atxtCallPhone.Size = new System.Drawing.Size(113, 20);
            this.atxtCallPhone.TabIndex = 1;
            this.atxtCallPhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtCallPhone, null);
            this.atxtCallPhone.ItemSelected += new System.Action<object>(this.atxtCallPhone_ItemSelected);
            this.atxtCallPhone.EditValueChanged += new System.EventHandler(this.atxtCallPhone_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(520, 73);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "备注";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(344, 73);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "电子邮件";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(188, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "运单号码";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(496, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "详细地址";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(188, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "姓名";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(212, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "城市";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(363, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "区县";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "其他电话";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(496, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "客户单位";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(11, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "来电号码";
            // 
            // ucCusCaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucCusCaller";
            this.Size = new System.Drawing.Size(1086, 96);
            this.Load += new System.EventHandler(this.ucCusCaller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCallPhone.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCusCompany;
        private DevExpress.XtraEditors.TextEdit txtCusName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtArea;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtCity;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtWayBillNo;
        private DevExpress.XtraEditors.SimpleButton btnAddBlacklist;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtOtherPhone;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtCallPhone;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private NORRAREL.Framework.Client.CoreManager.JumpFocusProvider jumpFocusProvider1;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        protected DevExpress.XtraEditors.RadioGroup rgSex;
    }
}
