namespace C5.ExpImage.Client.ImageInput
{
    partial class FrmInputBill
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // atxtSendAddress
            // 
            this.atxtSendAddress.Location = new System.Drawing.Point(84, 101);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendAddress, 32767);
            this.atxtSendAddress.Multiline = false;
            this.atxtSendAddress.Name = "atxtSendAddress";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendAddress, this.atxtReceivePhone);
            this.atxtSendAddress.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendAddress.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendAddress.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendAddress, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendAddress, this.atxtReceivePhone);
            this.atxtSendAddress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtSendAddress.SelectAll = false;
            this.atxtSendAddress.SelectItem = null;
            this.atxtSendAddress.SelectValue = null;
            this.atxtSendAddress.Size = new System.Drawing.Size(579, 20);
            this.atxtSendAddress.TabIndex = 23;
            this.atxtSendAddress.Text = "";
            this.atxtSendAddress.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendAddress, this.atxtSendName);
            this.atxtSendAddress.ItemSelected += new System.Action<object>(this.atxtSendAddress_ItemSelected);
            // 
            // atxtReceiveName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveName, this.atxtReceiveAddress);
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveName, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtReceiveName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceiveName, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveName, null);
            this.atxtReceiveName.Location = new System.Drawing.Point(84, 201);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveName, 25);
            this.atxtReceiveName.Multiline = false;
            this.atxtReceiveName.Name = "atxtReceiveName";
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveName, this.atxtReceiveCustomerName);
            this.atxtReceiveName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveName, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveName, this.atxtReceiveCustomerName);
            this.atxtReceiveName.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtReceiveName.SelectAll = false;
            this.atxtReceiveName.SelectItem = null;
            this.atxtReceiveName.SelectValue = null;
            this.atxtReceiveName.Size = new System.Drawing.Size(240, 20);
            this.atxtReceiveName.TabIndex = 26;
            this.atxtReceiveName.Text = "";
            this.atxtReceiveName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveName, this.atxtReceivePhone);
            this.atxtReceiveName.ItemSelected += new System.Action<object>(this.atxtReceivePhone_ItemSelected);
            // 
            // chkSendLanShouMsg
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendLanShouMsg, null);
            this.inputAllowProvider1.SetInputDataType(this.chkSendLanShouMsg, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendLanShouMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.chkSendLanShouMsg, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Location = new System.Drawing.Point(9, 125);
            this.inputAllowProvider1.SetMaxLength(this.chkSendLanShouMsg, 32767);
            this.chkSendLanShouMsg.Name = "chkSendLanShouMsg";
            this.jumpFocusProvider1.SetNextControl(this.chkSendLanShouMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Properties.Caption = "揽收短息提醒";
            this.jumpFocusProvider1.SetRightControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Size = new System.Drawing.Size(126, 19);
            this.chkSendLanShouMsg.StyleController = this.layAll;
            this.chkSendLanShouMsg.TabIndex = 12;
            this.chkSendLanShouMsg.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.chkSendLanShouMsg, null);
            // 
            // atxtSendCounty
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCounty, this.atxtSendPhone);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCounty, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCounty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendCounty.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCounty, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCounty, null);
            this.atxtSendCounty.Location = new System.Drawing.Point(84, 27);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCounty, 25);
            this.atxtSendCounty.Multiline = false;
            this.atxtSendCounty.Name = "atxtSendCounty";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCounty, this.atxtSendCity);
            this.atxtSendCounty.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCounty.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCounty.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCounty, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCounty, this.atxtSendCity);
            this.atxtSendCounty.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtSendCounty.SelectAll = false;
            this.atxtSendCounty.SelectItem = null;
            this.atxtSendCounty.SelectValue = null;
            this.atxtSendCounty.Size = new System.Drawing.Size(154, 20);
            this.atxtSendCounty.TabIndex = 1;
            this.atxtSendCounty.Text = "";
            this.atxtSendCounty.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCounty, null);
            this.atxtSendCounty.ItemSelected += new System.Action<object>(this.atxtSendCounty_ItemSelected);
            // 
            // txtCollectionAmt
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCollectionAmt, null);
            this.inputAllowProvider1.SetInputDataType(this.txtCollectionAmt, NORRAREL.Framework.Client.CoreManager.InputType.Decimal);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCollectionAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.txtCollectionAmt, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Location = new System.Drawing.Point(84, 389);
            this.inputAllowProvider1.SetMaxLength(this.txtCollectionAmt, 10);
            this.txtCollectionAmt.Name = "txtCollectionAmt";
            this.jumpFocusProvider1.SetNextControl(this.txtCollectionAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Properties.Mask.EditMask = "f2";
            this.jumpFocusProvider1.SetRightControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Size = new System.Drawing.Size(213, 20);
            this.txtCollectionAmt.StyleController = this.layAll;
            this.txtCollectionAmt.TabIndex = 9;
            this.jumpFocusProvider1.SetUpControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            this.txtCollectionAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCollectionAmt_KeyDown);
            // 
            // atxtSendCustomerCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCustomerCode, this.atxtSendCounty);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCustomerCode, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCustomerCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendCustomerCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCustomerCode, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCustomerCode, this.atxtSendName);
            this.atxtSendCustomerCode.Location = new System.Drawing.Point(255, 173);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCustomerCode, 25);
            this.atxtSendCustomerCode.Name = "atxtSendCustomerCode";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCustomerCode, null);
            this.atxtSendCustomerCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCustomerCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCustomerCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCustomerCode, null);
            this.atxtSendCustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCustomerCode, this.atxtSendCity);
            this.atxtSendCustomerCode.SelectAll = false;
            this.atxtSendCustomerCode.SelectItem = null;
            this.atxtSendCustomerCode.SelectValue = null;
            this.atxtSendCustomerCode.Size = new System.Drawing.Size(85, 20);
            this.atxtSendCustomerCode.StyleController = this.layAll;
            this.atxtSendCustomerCode.TabIndex = 15;
            this.atxtSendCustomerCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCustomerCode, this.atxtSendTel);
            this.atxtSendCustomerCode.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.atxtSendCustomerCode.TextChanged += new System.EventHandler(this.atxtSendCustomerCode_TextChanged);
            // 
            // atxtReceiveCity
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveCity, this.atxtReceiveCounty);
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveCity, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveCity, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtReceiveCity.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceiveCity, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveCity, null);
            this.atxtReceiveCity.Location = new System.Drawing.Point(84, 225);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveCity, 29);
            this.atxtReceiveCity.Multiline = false;
            this.atxtReceiveCity.Name = "atxtReceiveCity";
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveCity, this.atxtReceiveCounty);
            this.atxtReceiveCity.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveCity.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveCity.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveCity, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveCity, null);
            this.atxtReceiveCity.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtReceiveCity.SelectAll = false;
            this.atxtReceiveCity.SelectItem = null;
            this.atxtReceiveCity.SelectValue = null;
            this.atxtReceiveCity.Size = new System.Drawing.Size(240, 25);
            this.atxtReceiveCity.TabIndex = 40;
            this.atxtReceiveCity.Text = "";
            this.atxtReceiveCity.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveCity, this.atxtReceiveCounty);
            this.atxtReceiveCity.ItemSelected += new System.Action<object>(this.atxtReceiveCity_ItemSelected);
            this.atxtReceiveCity.TextChanged += new System.EventHandler(this.atxtReceiveCity_EditValueChanged);
            // 
            // atxtSendCity
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCity, this.atxtSendTel);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCity, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCity, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendCity.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCity, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCity, this.atxtSendCounty);
            this.atxtSendCity.Location = new System.Drawing.Point(317, 27);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCity, 25);
            this.atxtSendCity.Multiline = false;
            this.atxtSendCity.Name = "atxtSendCity";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCity, this.atxtSendPhone);
            this.atxtSendCity.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCity.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCity.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCity, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCity, this.atxtSendPhone);
            this.atxtSendCity.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtSendCity.SelectAll = false;
            this.atxtSendCity.SelectItem = null;
            this.atxtSendCity.SelectValue = null;
            this.atxtSendCity.Size = new System.Drawing.Size(150, 20);
            this.atxtSendCity.TabIndex = 16;
            this.atxtSendCity.Text = "";
            this.atxtSendCity.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCity, null);
            this.atxtSendCity.ItemSelected += new System.Action<object>(this.atxtSendCity_ItemSelected);
            this.atxtSendCity.TextChanged += new System.EventHandler(this.atxtSendCity_EditValueChanged);
            // 
            // txtToPaymentAmt
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtToPaymentAmt, null);
            this.inputAllowProvider1.SetInputDataType(this.txtToPaymentAmt, NORRAREL.Framework.Client.CoreManager.InputType.Decimal);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtToPaymentAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.txtToPaymentAmt, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Location = new System.Drawing.Point(84, 365);
            this.inputAllowProvider1.SetMaxLength(this.txtToPaymentAmt, 10);
            this.txtToPaymentAmt.Name = "txtToPaymentAmt";
            this.jumpFocusProvider1.SetNextControl(this.txtToPaymentAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Properties.Mask.EditMask = "n2";
            this.jumpFocusProvider1.SetRightControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Size = new System.Drawing.Size(213, 20);
            this.txtToPaymentAmt.StyleController = this.layAll;
            this.txtToPaymentAmt.TabIndex = 8;
            this.jumpFocusProvider1.SetUpControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            this.txtToPaymentAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToPaymentAmt_KeyDown);
            // 
            // atxtSendTel
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendTel, null);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendTel, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendTel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendTel.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendTel, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendTel, this.atxtSendPhone);
            this.atxtSendTel.Location = new System.Drawing.Point(317, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendTel, 20);
            this.atxtSendTel.Name = "atxtSendTel";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendTel, this.atxtSendStationCode);
            this.atxtSendTel.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendTel.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendTel.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendTel, null);
            this.atxtSendTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendTel, this.atxtSendStationCode);
            this.atxtSendTel.SelectAll = false;
            this.atxtSendTel.SelectItem = null;
            this.atxtSendTel.SelectValue = null;
            this.atxtSendTel.Size = new System.Drawing.Size(150, 20);
            this.atxtSendTel.StyleController = this.layAll;
            this.atxtSendTel.TabIndex = 20;
            this.atxtSendTel.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendTel, this.atxtSendCity);
            // 
            // atxtReceivePhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceivePhone, this.atxtReceiveName);
            this.inputAllowProvider1.SetInputDataType(this.atxtReceivePhone, NORRAREL.Framework.Client.CoreManager.InputType.Int);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceivePhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtReceivePhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceivePhone, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceivePhone, null);
            this.atxtReceivePhone.Location = new System.Drawing.Point(84, 177);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceivePhone, 50);
            this.atxtReceivePhone.Name = "atxtReceivePhone";
            this.jumpFocusProvider1.SetNextControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceivePhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceivePhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceivePhone, null);
            this.atxtReceivePhone.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceivePhone.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceivePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.SelectAll = false;
            this.atxtReceivePhone.SelectItem = null;
            this.atxtReceivePhone.SelectValue = null;
            this.atxtReceivePhone.Size = new System.Drawing.Size(240, 20);
            this.atxtReceivePhone.StyleController = this.layAll;
            this.atxtReceivePhone.TabIndex = 24;
            this.atxtReceivePhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceivePhone, this.atxtSendAddress);
            this.atxtReceivePhone.ItemSelected += new System.Action<object>(this.atxtReceivePhone_ItemSelected);
            // 
            // cbbExpressType
            // 
            this.jumpFocusProvider1.SetDownControl(this.cbbExpressType, this.atxtSendPhone);
            this.inputAllowProvider1.SetInputDataType(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.cbbExpressType, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.cbbExpressType, this.atxtTakeUserCode);
            this.cbbExpressType.Location = new System.Drawing.Point(748, 75);
            this.inputAllowProvider1.SetMaxLength(this.cbbExpressType, 32767);
            this.cbbExpressType.Name = "cbbExpressType";
            this.jumpFocusProvider1.SetNextControl(this.cbbExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.cbbExpressType, null);
            this.cbbExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jumpFocusProvider1.SetRightControl(this.cbbExpressType, this.rgExpressType);
            this.cbbExpressType.Size = new System.Drawing.Size(186, 20);
            this.cbbExpressType.StyleController = this.layAll;
            this.cbbExpressType.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.cbbExpressType, this.atxtTakeUserCode);
            // 
            // lblNoCollectionCount
            // 
            this.lblNoCollectionCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNoCollectionCount.Location = new System.Drawing.Point(734, 257);
            this.lblNoCollectionCount.Name = "lblNoCollectionCount";
            this.lblNoCollectionCount.Size = new System.Drawing.Size(67, 14);
            this.lblNoCollectionCount.StyleController = this.layAll;
            this.lblNoCollectionCount.TabIndex = 70;
            this.lblNoCollectionCount.Text = "上传失败0票";
            // 
            // atxtSendName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendName, this.atxtSendAddress);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendName, "-534771708");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendName, null);
            this.atxtSendName.Location = new System.Drawing.Point(84, 75);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendName, 32767);
            this.atxtSendName.Multiline = false;
            this.atxtSendName.Name = "atxtSendName";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendName, this.atxtSendAddress);
            this.atxtSendName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendName, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendName, this.atxtSendAddress);
            this.atxtSendName.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtSendName.SelectAll = false;
            this.atxtSendName.SelectItem = null;
            this.atxtSendName.SelectValue = null;
            this.atxtSendName.Size = new System.Drawing.Size(154, 20);
            this.atxtSendName.TabIndex = 22;
            this.atxtSendName.Text = "";
            this.atxtSendName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendName, this.atxtSendPhone);
            this.atxtSendName.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            // 
            // detTakeDate
            // 
            this.jumpFocusProvider1.SetDownControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.detTakeDate, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.detTakeDate, this.txtWaybillNo);
            this.detTakeDate.Location = new System.Drawing.Point(1013, 27);
            this.inputAllowProvider1.SetMaxLength(this.detTakeDate, 32767);
            this.detTakeDate.Name = "detTakeDate";
            this.jumpFocusProvider1.SetNextControl(this.detTakeDate, this.atxtTakeUserCode);
            this.jumpFocusProvider1.SetPreviousControl(this.detTakeDate, null);
            this.detTakeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detTakeDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detTakeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detTakeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detTakeDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.jumpFocusProvider1.SetRightControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.Size = new System.Drawing.Size(112, 20);
            this.detTakeDate.StyleController = this.layAll;
            this.detTakeDate.TabIndex = 2;
            this.detTakeDate.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.detTakeDate, this.txtWaybillNo);
            // 
            // atxtTakeUserName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtTakeUserName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserName, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Location = new System.Drawing.Point(1013, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserName, 32767);
            this.atxtTakeUserName.Name = "atxtTakeUserName";
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.SelectAll = false;
            this.atxtTakeUserName.SelectItem = null;
            this.atxtTakeUserName.SelectValue = null;
            this.atxtTakeUserName.Size = new System.Drawing.Size(112, 20);
            this.atxtTakeUserName.StyleController = this.layAll;
            this.atxtTakeUserName.TabIndex = 3;
            this.atxtTakeUserName.TabStop = false;
            this.atxtTakeUserName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserName, null);
            // 
            // atxtSendPhone
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendPhone, this.atxtSendName);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendPhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendPhone, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Location = new System.Drawing.Point(84, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendPhone, 50);
            this.atxtSendPhone.Name = "atxtSendPhone";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.SelectAll = false;
            this.atxtSendPhone.SelectItem = null;
            this.atxtSendPhone.SelectValue = null;
            this.atxtSendPhone.Size = new System.Drawing.Size(154, 20);
            this.atxtSendPhone.StyleController = this.layAll;
            this.atxtSendPhone.TabIndex = 19;
            this.atxtSendPhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendPhone, this.atxtSendCounty);
            this.atxtSendPhone.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            // 
            // atxtTakeUserCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.InputType.Chinese);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtTakeUserCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserCode, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserCode, this.detTakeDate);
            this.atxtTakeUserCode.Location = new System.Drawing.Point(748, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserCode, 32767);
            this.atxtTakeUserCode.Name = "atxtTakeUserCode";
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserCode, null);
            this.atxtTakeUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.SelectAll = false;
            this.atxtTakeUserCode.SelectItem = null;
            this.atxtTakeUserCode.SelectValue = null;
            this.atxtTakeUserCode.Size = new System.Drawing.Size(186, 20);
            this.atxtTakeUserCode.StyleController = this.layAll;
            this.atxtTakeUserCode.TabIndex = 4;
            this.atxtTakeUserCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserCode, this.txtWaybillNo);
            this.atxtTakeUserCode.ItemSelected += new System.Action<object>(this.atxtTakeUserCode_ItemSelected);
            this.atxtTakeUserCode.TextChanged += new System.EventHandler(this.atxtTakeUserCode_TextChanged);
            // 
            // txtSupportAmt
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtSupportAmt, null);
            this.inputAllowProvider1.SetInputDataType(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.InputType.Decimal);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.txtSupportAmt, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Location = new System.Drawing.Point(474, 342);
            this.inputAllowProvider1.SetMaxLength(this.txtSupportAmt, 10);
            this.txtSupportAmt.Name = "txtSupportAmt";
            this.jumpFocusProvider1.SetNextControl(this.txtSupportAmt, this.txtServiceAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Properties.Mask.EditMask = "f2";
            this.jumpFocusProvider1.SetRightControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Size = new System.Drawing.Size(173, 20);
            this.txtSupportAmt.StyleController = this.layAll;
            this.txtSupportAmt.TabIndex = 10;
            this.txtSupportAmt.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtSupportAmt, null);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.atxtSendCustomerCode;
            this.layoutControlItem18.CustomizationFormText = "寄件客户编号";
            this.layoutControlItem18.Location = new System.Drawing.Point(170, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem18.Text = "寄件客户编号";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layItemLockReceive
            // 
            this.layItemLockReceive.CustomizationFormText = "layoutControlItem38";
            this.layItemLockReceive.Location = new System.Drawing.Point(260, 96);
            this.layItemLockReceive.Name = "layItemLockReceive";
            this.layItemLockReceive.Size = new System.Drawing.Size(246, 24);
            this.layItemLockReceive.Text = "layItemLockReceive";
            this.layItemLockReceive.TextSize = new System.Drawing.Size(0, 0);
            this.layItemLockReceive.TextToControlDistance = 0;
            this.layItemLockReceive.TextVisible = false;
            // 
            // layGrpAll
            // 
            this.layGrpAll.CustomizationFormText = "layoutControlGroup1";
            this.layGrpAll.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layGrpAll.GroupBordersVisible = false;
            this.layGrpAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup8,
            this.layoutControlGroup4,
            this.layoutControlGroup7,
            this.emptySpaceItem7});
            this.layGrpAll.Location = new System.Drawing.Point(0, 0);
            this.layGrpAll.Name = "Root";
            this.layGrpAll.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layGrpAll.Size = new System.Drawing.Size(1132, 464);
            this.layGrpAll.Text = "Root";
            this.layGrpAll.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceGroup.ForeColor = System.Drawing.Color.Purple;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup1.CustomizationFormText = "*寄件人手机/固定电话二者必输一个 F10";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem17,
            this.layoutControlItem109,
            this.layoutControlItem15,
            this.layoutControlItem50,
            this.layoutControlItem20,
            this.layoutControlItem51,
            this.layoutControlItem19,
            this.layoutControlItem25,
            this.layoutControlItem38,
            this.layoutControlItem65,
            this.layoutControlItem73,
            this.layoutControlItem74});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(666, 150);
            this.layoutControlGroup1.Text = "*寄件人手机/固定电话二者必输一个 Ctrl+F1";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.atxtSendPhone;
            this.layoutControlItem7.CustomizationFormText = "寄件人手机";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem7.Text = "寄件人手机";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.atxtSendAddress;
            this.layoutControlItem22.CustomizationFormText = "寄件详细地址";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(658, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "寄件详细地址";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.chkSendLanShouMsg;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem17.Control = this.atxtSendName;
            this.layoutControlItem17.CustomizationFormText = "寄件人姓名";
            this.layoutControlItem17.FillControlToClientArea = false;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(233, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "寄件人姓名";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.atxtSendCustomerName;
            this.layoutControlItem109.CustomizationFormText = "atxtSendCustomerName";
            this.layoutControlItem109.Location = new System.Drawing.Point(233, 48);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(363, 26);
            this.layoutControlItem109.Text = "寄件客户名称";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem15.Control = this.atxtSendTel;
            this.layoutControlItem15.CustomizationFormText = "寄件人固话";
            this.layoutControlItem15.Location = new System.Drawing.Point(233, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem15.Text = "寄件人固话";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.atxtSendStationCode;
            this.layoutControlItem50.CustomizationFormText = "网点客户编号";
            this.layoutControlItem50.Location = new System.Drawing.Point(462, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(196, 24);
            this.layoutControlItem50.Text = "网点客户编号";
        }
        #endregion
    }
}
