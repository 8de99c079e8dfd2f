namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnReset.StyleController = this.layAll;
            this.btnReset.TabIndex = 11;
            this.btnReset.TabStop = false;
            this.btnReset.Text = global::C5.Exp.Client.BillInput.Resource.btnCancel;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveName, this.atxtReceiveCity);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveName, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtReceiveName
            // 
            this.atxtReceiveName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceiveName, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveName, this.atxtReceiveTel);
            this.atxtReceiveName.Location = new System.Drawing.Point(84, 297);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveName, 25);
            this.atxtReceiveName.Name = global::C5.Exp.Client.BillInput.Resource.lalSYQeY6SJgEkSEI50j3;
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveName, this.atxtReceiveCustomerName);
            this.atxtReceiveName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveName, null);
            this.atxtReceiveName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceiveName.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceiveName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveName, this.atxtReceiveCustomerName);
            this.atxtReceiveName.SelectAll = false;
            this.atxtReceiveName.SelectItem = null;
            this.atxtReceiveName.SelectValue = null;
            this.atxtReceiveName.Size = new System.Drawing.Size(109, 20);
            this.atxtReceiveName.StyleController = this.layAll;
            this.atxtReceiveName.TabIndex = 26;
            this.atxtReceiveName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveName, this.atxtReceivePhone);
            this.atxtReceiveName.ItemSelected += new System.Action<object>(this.atxtReceivePhone_ItemSelected);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendLanShouMsg, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.chkSendLanShouMsg, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendLanShouMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.chkSendLanShouMsg, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Location = new System.Drawing.Point(9, 221);
            this.inputAllowProvider1.SetMaxLength(this.chkSendLanShouMsg, 32767);
            this.chkSendLanShouMsg.Name = global::C5.Exp.Client.BillInput.Resource.lalIRXrY6DQYhwZqKHDh54;
            this.jumpFocusProvider1.SetNextControl(this.chkSendLanShouMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Properties.Caption = global::C5.Exp.Client.BillInput.Resource.lal1snitCnrpza6TRkQf5;
            this.jumpFocusProvider1.SetRightControl(this.chkSendLanShouMsg, null);
            this.chkSendLanShouMsg.Size = new System.Drawing.Size(185, 19);
            this.chkSendLanShouMsg.StyleController = this.layAll;
            this.chkSendLanShouMsg.TabIndex = 12;
            this.chkSendLanShouMsg.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.chkSendLanShouMsg, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCounty, this.atxtSendAddress);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCounty, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCounty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendCounty
            // 
            this.atxtSendCounty.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCounty, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCounty, this.atxtSendCity);
            this.atxtSendCounty.Location = new System.Drawing.Point(84, 125);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCounty, 25);
            this.atxtSendCounty.Name = global::C5.Exp.Client.BillInput.Resource.lalAyiotHpD9ovPYEoPK2;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCounty, this.atxtSendPhone);
            this.atxtSendCounty.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCounty.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCounty.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCounty, null);
            this.atxtSendCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCounty, this.atxtSendAddress);
            this.atxtSendCounty.SelectAll = false;
            this.atxtSendCounty.SelectItem = null;
            this.atxtSendCounty.SelectValue = null;
            this.atxtSendCounty.Size = new System.Drawing.Size(60, 20);
            this.atxtSendCounty.StyleController = this.layAll;
            this.atxtSendCounty.TabIndex = 17;
            this.atxtSendCounty.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCounty, this.atxtSendCustomerCode);
            this.atxtSendCounty.ItemSelected += new System.Action<object>(this.atxtSendCounty_ItemSelected);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCollectionAmt, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCollectionAmt, NORRAREL.Framework.Client.CoreManager.InputType.Num);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCollectionAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.txtCollectionAmt, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Location = new System.Drawing.Point(505, 74);
            this.inputAllowProvider1.SetMaxLength(this.txtCollectionAmt, 10);
            this.txtCollectionAmt.Name = global::C5.Exp.Client.BillInput.Resource.lalX8Lt7NCPJPE00hQ3HT5;
            this.jumpFocusProvider1.SetNextControl(this.txtCollectionAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Properties.Mask.EditMask = global::C5.Exp.Client.BillInput.Resource.lalcUI5iXvhwFEG001SC8;
            this.jumpFocusProvider1.SetRightControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.Size = new System.Drawing.Size(62, 20);
            this.txtCollectionAmt.StyleController = this.layAll;
            this.txtCollectionAmt.TabIndex = 9;
            this.jumpFocusProvider1.SetUpControl(this.txtCollectionAmt, null);
            this.txtCollectionAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCollectionAmt_KeyDown);
            this.txtCollectionAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCustomerCode, this.atxtSendCounty);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCustomerCode, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCustomerCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendCustomerCode
            // 
            this.atxtSendCustomerCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCustomerCode, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCustomerCode, this.atxtSendName);
            this.atxtSendCustomerCode.Location = new System.Drawing.Point(219, 148);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCustomerCode, 25);
            this.atxtSendCustomerCode.Name = global::C5.Exp.Client.BillInput.Resource.lalKpjfqJFjieTXqqmwo61;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCustomerCode, null);
            this.atxtSendCustomerCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCustomerCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCustomerCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCustomerCode, null);
            this.atxtSendCustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCustomerCode, this.atxtSendCity);
            this.atxtSendCustomerCode.SelectAll = false;
            this.atxtSendCustomerCode.SelectItem = null;
            this.atxtSendCustomerCode.SelectValue = null;
            this.atxtSendCustomerCode.Size = new System.Drawing.Size(73, 20);
            this.atxtSendCustomerCode.StyleController = this.layAll;
            this.atxtSendCustomerCode.TabIndex = 15;
            this.atxtSendCustomerCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCustomerCode, this.atxtSendTel);
            this.atxtSendCustomerCode.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.atxtSendCustomerCode.TextChanged += new System.EventHandler(this.atxtSendCustomerCode_TextChanged);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCity, this.atxtSendAddress);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCity, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCity, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendCity
            // 
            this.atxtSendCity.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendCity, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCity, this.atxtSendCustomerCode);
            this.atxtSendCity.Location = new System.Drawing.Point(223, 125);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCity, 25);
            this.atxtSendCity.Name = global::C5.Exp.Client.BillInput.Resource.lalpwFO5KR8DFbtAKBcVO3;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCity, this.atxtSendPhone);
            this.atxtSendCity.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendCity.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendCity.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCity, null);
            this.atxtSendCity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtSendCity.Properties.Appearance.Options.UseForeColor = true;
            this.atxtSendCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCity, this.atxtSendCounty);
            this.atxtSendCity.SelectAll = false;
            this.atxtSendCity.SelectItem = null;
            this.atxtSendCity.SelectValue = null;
            this.atxtSendCity.Size = new System.Drawing.Size(55, 20);
            this.atxtSendCity.StyleController = this.layAll;
            this.atxtSendCity.TabIndex = 16;
            this.atxtSendCity.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCity, this.atxtSendName);
            this.atxtSendCity.ItemSelected += new System.Action<object>(this.atxtSendCity_ItemSelected);
            this.atxtSendCity.EditValueChanged += new System.EventHandler(this.atxtSendCity_EditValueChanged);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtToPaymentAmt, NORRAREL.Framework.Client.CoreManager.InputType.Num);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtToPaymentAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.txtToPaymentAmt, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Location = new System.Drawing.Point(505, 50);
            this.inputAllowProvider1.SetMaxLength(this.txtToPaymentAmt, 10);
            this.txtToPaymentAmt.Name = global::C5.Exp.Client.BillInput.Resource.lalmokMNkO7GXYr9jEw35;
            this.jumpFocusProvider1.SetNextControl(this.txtToPaymentAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Properties.Mask.EditMask = global::C5.Exp.Client.BillInput.Resource.txtToPaymentAmtEditMask;
            this.jumpFocusProvider1.SetRightControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.Size = new System.Drawing.Size(62, 20);
            this.txtToPaymentAmt.StyleController = this.layAll;
            this.txtToPaymentAmt.TabIndex = 8;
            this.jumpFocusProvider1.SetUpControl(this.txtToPaymentAmt, null);
            this.txtToPaymentAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToPaymentAmt_KeyDown);
            this.txtToPaymentAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendTel, this.atxtSendCustomerCode);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendTel, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendTel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendTel
            // 
            this.atxtSendTel.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendTel, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendTel, this.atxtSendPhone);
            this.atxtSendTel.Location = new System.Drawing.Point(223, 149);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendTel, 20);
            this.atxtSendTel.Name = global::C5.Exp.Client.BillInput.Resource.lalJT8iOutZ7X8chFxLU9;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendTel, this.atxtSendStationCode);
            this.atxtSendTel.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendTel.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendTel.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendTel, null);
            this.atxtSendTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendTel, this.atxtSendStationCode);
            this.atxtSendTel.SelectAll = false;
            this.atxtSendTel.SelectItem = null;
            this.atxtSendTel.SelectValue = null;
            this.atxtSendTel.Size = new System.Drawing.Size(55, 20);
            this.atxtSendTel.StyleController = this.layAll;
            this.atxtSendTel.TabIndex = 20;
            this.atxtSendTel.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendTel, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceivePhone, this.atxtReceiveName);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceivePhone, NORRAREL.Framework.Client.CoreManager.InputType.Int);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceivePhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtReceivePhone
            // 
            this.atxtReceivePhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceivePhone, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceivePhone, this.atxtSendPhone);
            this.atxtReceivePhone.Location = new System.Drawing.Point(84, 273);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceivePhone, 11);
            this.atxtReceivePhone.Name = global::C5.Exp.Client.BillInput.Resource.lalp9LI9cIVPlGSG2oNGv212;
            this.jumpFocusProvider1.SetNextControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceivePhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceivePhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceivePhone, null);
            this.atxtReceivePhone.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceivePhone.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceivePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.SelectAll = false;
            this.atxtReceivePhone.SelectItem = null;
            this.atxtReceivePhone.SelectValue = null;
            this.atxtReceivePhone.Size = new System.Drawing.Size(109, 20);
            this.atxtReceivePhone.StyleController = this.layAll;
            this.atxtReceivePhone.TabIndex = 24;
            this.atxtReceivePhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceivePhone, this.atxtSendAddress);
            this.atxtReceivePhone.ItemSelected += new System.Action<object>(this.atxtReceivePhone_ItemSelected);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.cbbExpressType, this.atxtSendPhone);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.cbbExpressType, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.cbbExpressType, this.atxtTakeUserCode);
            this.cbbExpressType.Location = new System.Drawing.Point(82, 75);
            this.inputAllowProvider1.SetMaxLength(this.cbbExpressType, 32767);
            this.cbbExpressType.Name = global::C5.Exp.Client.BillInput.Resource.lalsplAbJuNKyCUb1XCq89;
            this.jumpFocusProvider1.SetNextControl(this.cbbExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.cbbExpressType, null);
            this.cbbExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jumpFocusProvider1.SetRightControl(this.cbbExpressType, this.rgExpressType);
            this.cbbExpressType.Size = new System.Drawing.Size(120, 20);
            this.cbbExpressType.StyleController = this.layAll;
            this.cbbExpressType.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.cbbExpressType, this.atxtTakeUserCode);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendName, this.atxtSendCity);
            this.atxtSendName.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendName
            // 
            this.atxtSendName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendName, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendName, this.atxtReceiveTel);
            this.atxtSendName.Location = new System.Drawing.Point(84, 173);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendName, 25);
            this.atxtSendName.Name = global::C5.Exp.Client.BillInput.Resource.lalhmgCIIuRe2VC9GOHk5914;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendName, this.atxtSendAddress);
            this.atxtSendName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendName, null);
            this.atxtSendName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtSendName.Properties.Appearance.Options.UseForeColor = true;
            this.atxtSendName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendName, this.atxtSendCustomerCode);
            this.atxtSendName.SelectAll = false;
            this.atxtSendName.SelectItem = null;
            this.atxtSendName.SelectValue = null;
            this.atxtSendName.Size = new System.Drawing.Size(60, 20);
            this.atxtSendName.StyleController = this.layAll;
            this.atxtSendName.TabIndex = 22;
            this.atxtSendName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendName, this.atxtSendPhone);
            this.atxtSendName.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.EditValue = null;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.detTakeDate, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.detTakeDate, this.txtWaybillNo);
            this.detTakeDate.Location = new System.Drawing.Point(281, 27);
            this.inputAllowProvider1.SetMaxLength(this.detTakeDate, 32767);
            this.detTakeDate.Name = global::C5.Exp.Client.BillInput.Resource.lal1sZsoutSsMQot185xe115;
            this.jumpFocusProvider1.SetNextControl(this.detTakeDate, this.atxtTakeUserCode);
            this.jumpFocusProvider1.SetPreviousControl(this.detTakeDate, null);
            this.detTakeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detTakeDate.Properties.DisplayFormat.FormatString = global::C5.Exp.Client.BillInput.Resource.lalJ60fZGUv4n8Zsf7V;
            this.detTakeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.EditFormat.FormatString = global::C5.Exp.Client.BillInput.Resource.lalJ60fZGUv4n8Zsf7V;
            this.detTakeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.Mask.EditMask = global::C5.Exp.Client.BillInput.Resource.lalJ60fZGUv4n8Zsf7V;
            this.detTakeDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.jumpFocusProvider1.SetRightControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.Size = new System.Drawing.Size(137, 20);
            this.detTakeDate.StyleController = this.layAll;
            this.detTakeDate.TabIndex = 2;
            this.detTakeDate.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.detTakeDate, this.txtWaybillNo);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtTakeUserName
            // 
            this.atxtTakeUserName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserName, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Location = new System.Drawing.Point(281, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserName, 32767);
            this.atxtTakeUserName.Name = global::C5.Exp.Client.BillInput.Resource.lalsQI0zICdC61pFpiuT870;
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.SelectAll = false;
            this.atxtTakeUserName.SelectItem = null;
            this.atxtTakeUserName.SelectValue = null;
            this.atxtTakeUserName.Size = new System.Drawing.Size(137, 20);
            this.atxtTakeUserName.StyleController = this.layAll;
            this.atxtTakeUserName.TabIndex = 3;
            this.atxtTakeUserName.TabStop = false;
            this.atxtTakeUserName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserName, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendPhone, this.atxtSendName);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.Int);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtSendPhone
            // 
            this.atxtSendPhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendPhone, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Location = new System.Drawing.Point(84, 149);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendPhone, 11);
            this.atxtSendPhone.Name = global::C5.Exp.Client.BillInput.Resource.lalPItOVT6BhekrW7xkgi118;
            this.jumpFocusProvider1.SetNextControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.SelectAll = false;
            this.atxtSendPhone.SelectItem = null;
            this.atxtSendPhone.SelectValue = null;
            this.atxtSendPhone.Size = new System.Drawing.Size(60, 20);
            this.atxtSendPhone.StyleController = this.layAll;
            this.atxtSendPhone.TabIndex = 19;
            this.atxtSendPhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendPhone, null);
            this.atxtSendPhone.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.InputType.CnAndLatAndNum);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            // 
            // atxtTakeUserCode
            // 
            this.atxtTakeUserCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserCode, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserCode, this.detTakeDate);
            this.atxtTakeUserCode.Location = new System.Drawing.Point(82, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserCode, 32767);
            this.atxtTakeUserCode.Name = global::C5.Exp.Client.BillInput.Resource.lalkNkpd4mJZzzwLPvG9m127;
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserCode, null);
            this.atxtTakeUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.SelectAll = false;
            this.atxtTakeUserCode.SelectItem = null;
            this.atxtTakeUserCode.SelectValue = null;
            this.atxtTakeUserCode.Size = new System.Drawing.Size(120, 20);
            this.atxtTakeUserCode.StyleController = this.layAll;
            this.atxtTakeUserCode.TabIndex = 4;
            this.atxtTakeUserCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserCode, this.txtWaybillNo);
            this.atxtTakeUserCode.ItemSelected += new System.Action<object>(this.atxtTakeUserCode_ItemSelected);
            this.atxtTakeUserCode.TextChanged += new System.EventHandler(this.atxtTakeUserCode_TextChanged);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtSupportAmt, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.InputType.Num);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Ischanging);
            this.languageProvider1.SetLanguage(this.txtSupportAmt, global::C5.Exp.Client.BillInput.Resource.lalX5hc000JUIuOxw7X4);
            this.jumpFocusProvider1.SetLeftControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Location = new System.Drawing.Point(730, 27);
            this.inputAllowProvider1.SetMaxLength(this.txtSupportAmt, 10);
            this.txtSupportAmt.Name = global::C5.Exp.Client.BillInput.Resource.lalXrLlB4JbUwsKIUmfW10;
            this.jumpFocusProvider1.SetNextControl(this.txtSupportAmt, this.txtServiceAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Properties.Mask.EditMask = global::C5.Exp.Client.BillInput.Resource.lalcUI5iXvhwFEG001SC8;
            this.jumpFocusProvider1.SetRightControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Size = new System.Drawing.Size(139, 20);
            this.txtSupportAmt.StyleController = this.layAll;
            this.txtSupportAmt.TabIndex = 10;
            this.txtSupportAmt.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtSupportAmt, null);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.atxtSendCustomerCode;
            this.layoutControlItem18.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lal9y2GYoIU7km0Xadop0;
            this.layoutControlItem18.Location = new System.Drawing.Point(170, 48);
            this.layoutControlItem18.Name = global::C5.Exp.Client.BillInput.Resource.layoutControlItem18Name;
            this.layoutControlItem18.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem18.Text = global::C5.Exp.Client.BillInput.Resource.lal9y2GYoIU7km0Xadop0;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layItemLockReceive
            // 
            this.layItemLockReceive.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalLlrKXeCiXmlYB4sYAv54;
            this.layItemLockReceive.Location = new System.Drawing.Point(260, 96);
            this.layItemLockReceive.Name = global::C5.Exp.Client.BillInput.Resource.lalPZSnhpPcx8kQ8XR3Ix79;
            this.layItemLockReceive.Size = new System.Drawing.Size(246, 24);
            this.layItemLockReceive.Text = global::C5.Exp.Client.BillInput.Resource.lalPZSnhpPcx8kQ8XR3Ix79;
            this.layItemLockReceive.TextSize = new System.Drawing.Size(0, 0);
            this.layItemLockReceive.TextToControlDistance = 0;
            this.layItemLockReceive.TextVisible = false;
            // 
            // layGrpAll
            // 
            this.layGrpAll.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalrRiraB9eDD0jryV1sIf36;
            this.layGrpAll.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layGrpAll.GroupBordersVisible = false;
            this.layGrpAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup1,
            this.layoutControlGroup7,
            this.layoutControlGroup4,
            this.layoutControlGroup8,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.layGrpAll.Location = new System.Drawing.Point(0, 0);
            this.layGrpAll.Name = global::C5.Exp.Client.BillInput.Resource.lalXwghkKq8EoAeh6Dh3B37;
            this.layGrpAll.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layGrpAll.Size = new System.Drawing.Size(892, 400);
            this.layGrpAll.Text = global::C5.Exp.Client.BillInput.Resource.lalXwghkKq8EoAeh6Dh3B37;
            this.layGrpAll.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalsrmLp6EGLC0zgUgz8j38;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = global::C5.Exp.Client.BillInput.Resource.lalbb6Huu14s9UJVttwXD39;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(421, 98);
            this.layoutControlGroup2.Text = global::C5.Exp.Client.BillInput.Resource.lalsrmLp6EGLC0zgUgz8j38;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.atxtTakeUserCode;
            this.layoutControlItem9.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalki0jwq5CNqYrJd5H440;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = global::C5.Exp.Client.BillInput.Resource.lald7EiP94CfF85uCYBJ341;
            this.layoutControlItem9.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem9.Text = global::C5.Exp.Client.BillInput.Resource.lalki0jwq5CNqYrJd5H440;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtWaybillNo;
            this.layoutControlItem1.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalMGnokJr0MlccMFd2N25;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = global::C5.Exp.Client.BillInput.Resource.lalyq20Nff9li06BK5NU37;
            this.layoutControlItem1.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem1.Text = global::C5.Exp.Client.BillInput.Resource.lalMGnokJr0MlccMFd2N25;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.detTakeDate;
            this.layoutControlItem8.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalFM8Zpp5d3EynMT54C11;
            this.layoutControlItem8.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem8.Name = global::C5.Exp.Client.BillInput.Resource.lalaxMMyhF5o8XsfXdgLN61;
            this.layoutControlItem8.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem8.Text = global::C5.Exp.Client.BillInput.Resource.lalFM8Zpp5d3EynMT54C11;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbbExpressType;
            this.layoutControlItem10.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lal0m0VmLqVOUOs6DYLRk49;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = global::C5.Exp.Client.BillInput.Resource.lalrXVTuRlgTDwlfAkbq363;
            this.layoutControlItem10.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem10.Text = global::C5.Exp.Client.BillInput.Resource.lal0m0VmLqVOUOs6DYLRk49;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.rgExpressType;
            this.layoutControlItem13.CustomizationFormText = global::C5.Exp.Client.BillInput.Resource.lalI7t05LSqppecCLngW410;
            this.layoutControlItem13.Location = new System.Drawing.Point(199, 48);
            this.layoutControlItem13.Name = global::C5.Exp.Client.BillInput.Resource.lalNlUUbfmLtXVyQ7YvKo72;
            this.layoutControlItem13.Size = new System.Drawing.Size(216, 24);
        }
    }
}
