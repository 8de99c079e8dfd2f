namespace C5.ExpImage.Client.ImageInput
{
    partial class FrmInputBill
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl4.StyleController = this.layAll;
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "KG";
            this.btnClearSendUserInfo.Location = new System.Drawing.Point(524, 125);
            this.btnClearSendUserInfo.Name = "btnClearSendUserInfo";
            this.btnClearSendUserInfo.Size = new System.Drawing.Size(139, 22);
            this.btnClearSendUserInfo.StyleController = this.layAll;
            this.btnClearSendUserInfo.TabIndex = 54;
            this.btnClearSendUserInfo.TabStop = false;
            this.btnClearSendUserInfo.Text = "清空（Ctrl+F）";
            this.btnClearSendUserInfo.Click += new System.EventHandler(this.btnClearSendUserInfo_Click);
            // 
            // lblUpCount
            // 
            this.lblUpCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblUpCount.Location = new System.Drawing.Point(675, 257);
            this.lblUpCount.Name = "lblUpCount";
            this.lblUpCount.Size = new System.Drawing.Size(55, 14);
            this.lblUpCount.StyleController = this.layAll;
            this.lblUpCount.TabIndex = 59;
            this.lblUpCount.Text = "已上传0票";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(1041, 175);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.StyleController = this.layAll;
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = "元                  ";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(1041, 151);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.StyleController = this.layAll;
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "元";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(651, 366);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.StyleController = this.layAll;
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "元";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(651, 342);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.StyleController = this.layAll;
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "元";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(1110, 305);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(15, 14);
            this.labelControl5.StyleController = this.layAll;
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "KG";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(804, 365);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 14);
            this.labelControl3.StyleController = this.layAll;
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "CM";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(804, 335);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 14);
            this.labelControl2.StyleController = this.layAll;
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "CM";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(804, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.labelControl1.Size = new System.Drawing.Size(16, 24);
            this.labelControl1.StyleController = this.layAll;
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "CM";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblSuccessMsg);
            this.panelControl1.Location = new System.Drawing.Point(887, 199);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(238, 72);
            this.panelControl1.TabIndex = 38;
            // 
            // lblSuccessMsg
            // 
            this.lblSuccessMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuccessMsg.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccessMsg.ForeColor = System.Drawing.Color.Red;
            this.lblSuccessMsg.Location = new System.Drawing.Point(2, 2);
            this.lblSuccessMsg.Name = "lblSuccessMsg";
            this.lblSuccessMsg.Size = new System.Drawing.Size(234, 68);
            this.lblSuccessMsg.TabIndex = 0;
      
            // 
            // rgPayType
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgPayType, this.txtTransportAmt);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.rgPayType, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgPayType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.rgPayType, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.rgPayType, this.txtLong);
            this.rgPayType.Location = new System.Drawing.Point(962, 125);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.rgPayType, 32767);
            this.rgPayType.Name = "rgPayType";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.rgPayType, this.txtTransportAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.rgPayType, null);
            this.rgPayType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPayType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPayType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPayType.Properties.Columns = 3;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.rgPayType, this.txtTransportAmt);
            this.rgPayType.Size = new System.Drawing.Size(163, 22);
            this.rgPayType.StyleController = this.layAll;
            this.rgPayType.TabIndex = 31;
            this.rgPayType.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.rgPayType, this.atxtReceivePhone);
            // 
            // rgExpressType
            // 
            this.rgExpressType.AllowDrop = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgExpressType, this.atxtSendPhone);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.rgExpressType, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Location = new System.Drawing.Point(1013, 75);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.rgExpressType, 32767);
            this.rgExpressType.Name = "rgExpressType";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.rgExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.rgExpressType, null);
            this.rgExpressType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgExpressType.Properties.Appearance.Options.UseBackColor = true;
            this.rgExpressType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgExpressType.Properties.Columns = 3;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Size = new System.Drawing.Size(112, 20);
            this.rgExpressType.StyleController = this.layAll;
            this.rgExpressType.TabIndex = 6;
            this.rgExpressType.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.rgExpressType, this.atxtTakeUserCode);
            this.rgExpressType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rgExpressType_KeyDown);

            // 
            // txtRemark
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, this.rgPayType);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtRemark, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, this.txtContent);
            this.txtRemark.Location = new System.Drawing.Point(927, 361);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtRemark, 200);
            this.txtRemark.Name = "txtRemark";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRemark, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtRemark, this.rgPayType);
            this.txtRemark.Size = new System.Drawing.Size(198, 56);
            this.txtRemark.StyleController = this.layAll;
            this.txtRemark.TabIndex = 43;
            this.txtRemark.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtRemark, this.txtContent);
            // 
            // txtServiceAmt
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtServiceAmt, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtServiceAmt, NORRAREL.Framework.Client.CoreManager.InputType.Float);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtServiceAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtServiceAmt, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Location = new System.Drawing.Point(474, 366);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtServiceAmt, 32767);
            this.txtServiceAmt.Name = "txtServiceAmt";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtServiceAmt, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Properties.Mask.EditMask = "f2";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Size = new System.Drawing.Size(173, 20);
            this.txtServiceAmt.StyleController = this.layAll;
            this.txtServiceAmt.TabIndex = 12;
            this.txtServiceAmt.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtServiceAmt, null);
            this.txtServiceAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServiceAmt_KeyDown);
            this.txtServiceAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            // 
            // txtVolume
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtVolume, null);
            this.txtVolume.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtVolume, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtVolume, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtVolume, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtVolume, null);
            this.txtVolume.Location = new System.Drawing.Point(750, 394);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtVolume, 32767);
            this.txtVolume.Name = "txtVolume";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtVolume, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtVolume, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtVolume, null);
            this.txtVolume.Size = new System.Drawing.Size(50, 20);
            this.txtVolume.StyleController = this.layAll;
            this.txtVolume.TabIndex = 12;
            this.txtVolume.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtVolume, null);
            // 
            // txtWeight
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWeight, this.txtContent);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtWeight, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWeight, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtWeight, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtWeight, this.txtContent);
            this.txtWeight.Location = new System.Drawing.Point(1056, 304);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtWeight, 8);
            this.txtWeight.Name = "txtWeight";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtWeight, this.txtContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWeight, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtWeight, this.rgPayType);
            this.txtWeight.Size = new System.Drawing.Size(50, 20);
            this.txtWeight.StyleController = this.layAll;
            this.txtWeight.TabIndex = 41;
            this.txtWeight.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtWeight, this.txtCount);
            // 
            // chkLockSend
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkLockSend, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.chkLockSend, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkLockSend, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.chkLockSend, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.chkLockSend, null);
            this.chkLockSend.Location = new System.Drawing.Point(396, 125);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.chkLockSend, 32767);
            this.chkLockSend.Name = "chkLockSend";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.chkLockSend, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkLockSend, null);
            this.chkLockSend.Properties.Caption = "F5 锁定寄件人信息";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.chkLockSend, null);
            this.chkLockSend.Size = new System.Drawing.Size(124, 19);
            this.chkLockSend.StyleController = this.layAll;
            this.chkLockSend.TabIndex = 13;
            this.chkLockSend.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.chkLockSend, null);
            // 
            // chkCivilToPay
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkCivilToPay, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.chkCivilToPay, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkCivilToPay, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.chkCivilToPay, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Location = new System.Drawing.Point(254, 342);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.chkCivilToPay, 32767);
            this.chkCivilToPay.Name = "chkCivilToPay";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.chkCivilToPay, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Properties.Caption = "民航到付F3";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Size = new System.Drawing.Size(133, 19);
            this.chkCivilToPay.StyleController = this.layAll;
            this.chkCivilToPay.TabIndex = 7;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.chkCivilToPay, null);
            this.chkCivilToPay.CheckStateChanged += new System.EventHandler(this.chkCivilToPay_CheckStateChanged);
            this.chkCivilToPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCivilToPay_KeyDown);
            // 
            // txtCount
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCount, this.txtContent);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCount, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCount, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtCount, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtCount, this.txtLong);
            this.txtCount.Location = new System.Drawing.Point(927, 304);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtCount, 4);
            this.txtCount.Name = "txtCount";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtCount, this.txtContent);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCount, null);
            this.txtCount.Properties.Mask.EditMask = "f0";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtCount, this.txtWeight);
            this.txtCount.Size = new System.Drawing.Size(50, 20);
            this.txtCount.StyleController = this.layAll;
            this.txtCount.TabIndex = 40;
            this.txtCount.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtCount, this.txtHeight);
            // 
            // atxtDesOrg
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtDesOrg, this.atxtReceiveCity);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtDesOrg, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtDesOrg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtDesOrg.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtDesOrg, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtDesOrg, null);
            this.atxtDesOrg.Location = new System.Drawing.Point(84, 280);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.atxtDesOrg, 50);
            this.atxtDesOrg.Name = "atxtDesOrg";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.atxtDesOrg, this.txtToPaymentAmt);
            this.atxtDesOrg.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDesOrg.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDesOrg.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtDesOrg, null);
            this.atxtDesOrg.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtDesOrg.Properties.Appearance.Options.UseForeColor = true;
            this.atxtDesOrg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.atxtDesOrg, this.txtTransportAmt);
            this.atxtDesOrg.SelectAll = false;
            this.atxtDesOrg.SelectItem = null;
            this.atxtDesOrg.SelectValue = null;
            this.atxtDesOrg.Size = new System.Drawing.Size(183, 20);
            this.atxtDesOrg.StyleController = this.layAll;
            this.atxtDesOrg.TabIndex = 32;
            this.atxtDesOrg.TriggersEnabled = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.atxtDesOrg, this.txtTransportAmt);
            this.atxtDesOrg.ItemSelected += new System.Action<object>(this.atxtDesOrg_ItemSelected);
            this.atxtDesOrg.TextChanged += new System.EventHandler(this.atxtDesOrg_TextChanged);

            // 
            // txtContent
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtContent, this.txtRemark);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtContent, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtContent, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtContent, this.txtWeight);
            this.txtContent.Location = new System.Drawing.Point(927, 334);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtContent, 100);
            this.txtContent.Name = "txtContent";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtContent, this.txtRemark);
            this.jumpFocusProvider1.SetPreviousControl(this.txtContent, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtContent, this.rgPayType);
            this.txtContent.Size = new System.Drawing.Size(198, 20);
            this.txtContent.StyleController = this.layAll;
            this.txtContent.TabIndex = 42;
            this.txtContent.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtContent, this.txtCount);
            // 
            // atxtReceiveCounty
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveCounty, this.atxtReceiveCity);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveCounty, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveCounty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtReceiveCounty.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtReceiveCounty, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveCounty, this.atxtDesOrg);
            this.atxtReceiveCounty.Location = new System.Drawing.Point(403, 225);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveCounty, 30);
            this.atxtReceiveCounty.Multiline = false;
            this.atxtReceiveCounty.Name = "atxtReceiveCounty";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.atxtReceiveCounty.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveCounty.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveCounty.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveCounty, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.atxtReceiveCounty.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtReceiveCounty.SelectAll = false;
            this.atxtReceiveCounty.SelectItem = null;
            this.atxtReceiveCounty.SelectValue = null;
            this.atxtReceiveCounty.Size = new System.Drawing.Size(260, 25);
            this.atxtReceiveCounty.TabIndex = 35;
            this.atxtReceiveCounty.Text = "";
            this.atxtReceiveCounty.TriggersEnabled = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.atxtReceiveCounty.ItemSelected += new System.Action<object>(this.atxtReceiveCounty_ItemSelected);

            // 
            // lblLoadCount
            // 
            this.lblLoadCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblLoadCount.Location = new System.Drawing.Point(675, 221);
            this.lblLoadCount.Name = "lblLoadCount";
            this.lblLoadCount.Size = new System.Drawing.Size(55, 14);
            this.lblLoadCount.StyleController = this.layAll;
            this.lblLoadCount.TabIndex = 57;
            this.lblLoadCount.Text = "已下载0票";
            // 
            // txtTotalAmt
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Enabled = false;
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtTotalAmt, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTotalAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtTotalAmt, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Location = new System.Drawing.Point(962, 175);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtTotalAmt, 32767);
            this.txtTotalAmt.Name = "txtTotalAmt";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtTotalAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTotalAmt, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Size = new System.Drawing.Size(75, 20);
            this.txtTotalAmt.StyleController = this.layAll;
            this.txtTotalAmt.TabIndex = 6;
            this.txtTotalAmt.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtTotalAmt, null);
            // 
            // atxtReceiveAddress
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveAddress, this.atxtDesOrg);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtReceiveAddress.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtReceiveAddress, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveAddress, null);
            this.atxtReceiveAddress.Location = new System.Drawing.Point(84, 254);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveAddress, 100);
            this.atxtReceiveAddress.Multiline = false;
            this.atxtReceiveAddress.Name = "atxtReceiveAddress";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveAddress, this.atxtDesOrg);
            this.atxtReceiveAddress.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveAddress.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveAddress.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveAddress, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveAddress, this.atxtDesOrg);
            this.atxtReceiveAddress.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.atxtReceiveAddress.SelectAll = false;
            this.atxtReceiveAddress.SelectItem = null;
            this.atxtReceiveAddress.SelectValue = null;
            this.atxtReceiveAddress.Size = new System.Drawing.Size(449, 22);
            this.atxtReceiveAddress.TabIndex = 29;
            this.atxtReceiveAddress.Text = "";
            this.atxtReceiveAddress.TriggersEnabled = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveAddress, this.atxtDesOrg);
            this.atxtReceiveAddress.ItemSelected += new System.Action<object>(this.atxtReceiveAddress_ItemSelected);
            this.atxtReceiveAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atxtReceiveAddress_KeyDown);
            // 
            // txtTransportAmt
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTransportAmt, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtTransportAmt, NORRAREL.Framework.Client.CoreManager.InputType.Float);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTransportAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtTransportAmt, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtTransportAmt, null);
            this.txtTransportAmt.Location = new System.Drawing.Point(962, 151);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtTransportAmt, 10);
            this.txtTransportAmt.Name = "txtTransportAmt";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtTransportAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTransportAmt, null);
            this.txtTransportAmt.Properties.Mask.EditMask = "f2";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtTransportAmt, null);
            this.txtTransportAmt.Size = new System.Drawing.Size(75, 20);
            this.txtTransportAmt.StyleController = this.layAll;
            this.txtTransportAmt.TabIndex = 56;
            this.txtTransportAmt.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtTransportAmt, this.rgPayType);
            this.txtTransportAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            // 
            // atxtReceiveCustomerName
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveCustomerName, this.atxtReceiveCity);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtReceiveCustomerName.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtReceiveCustomerName, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveCustomerName, this.atxtReceiveName);
            this.atxtReceiveCustomerName.Location = new System.Drawing.Point(403, 201);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveCustomerName, 25);
            this.atxtReceiveCustomerName.Name = "atxtReceiveCustomerName";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveCustomerName, this.atxtReceiveCity);
            this.atxtReceiveCustomerName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveCustomerName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveCustomerName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveCustomerName, null);
            this.atxtReceiveCustomerName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceiveCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceiveCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveCustomerName, this.atxtReceiveCity);
            this.atxtReceiveCustomerName.SelectAll = false;
            this.atxtReceiveCustomerName.SelectItem = null;
            this.atxtReceiveCustomerName.SelectValue = null;
            this.atxtReceiveCustomerName.Size = new System.Drawing.Size(260, 20);
            this.atxtReceiveCustomerName.StyleController = this.layAll;
            this.atxtReceiveCustomerName.TabIndex = 27;
            this.atxtReceiveCustomerName.TriggersEnabled = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveCustomerName, this.atxtReceiveTel);

            // 
            // txtHeight
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtHeight, this.txtCount);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtHeight, NORRAREL.Framework.Client.CoreManager.InputType.Float);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtHeight, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtHeight, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtHeight, this.txtContent);
            this.txtHeight.Location = new System.Drawing.Point(750, 364);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtHeight, 8);
            this.txtHeight.Name = "txtHeight";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtHeight, this.txtCount);
            this.jumpFocusProvider1.SetPreviousControl(this.txtHeight, null);
            this.txtHeight.Properties.Mask.EditMask = "f2";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtHeight, this.txtRemark);
            this.txtHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHeight.StyleController = this.layAll;
            this.txtHeight.TabIndex = 39;
            this.txtHeight.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtHeight, this.txtWidth);
            this.txtHeight.Leave += new System.EventHandler(this.txtLong_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(678, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 22);
            this.btnSave.StyleController = this.layAll;
            this.btnSave.TabIndex = 7;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存（Ctrl+S）";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // txtWaybillNo
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWaybillNo, this.atxtTakeUserCode);
            this.txtWaybillNo.EditValue = "";
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Numeric);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtWaybillNo, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Location = new System.Drawing.Point(748, 27);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtWaybillNo, 32767);
            this.txtWaybillNo.Name = "txtWaybillNo";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtWaybillNo, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWaybillNo, null);
            this.txtWaybillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWaybillNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtWaybillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWaybillNo.Properties.Appearance.Options.UseForeColor = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtWaybillNo, this.detTakeDate);
            this.txtWaybillNo.Size = new System.Drawing.Size(186, 20);
            this.txtWaybillNo.StyleController = this.layAll;
            this.txtWaybillNo.TabIndex = 17;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtWaybillNo, null);
            this.txtWaybillNo.TextChanged += new System.EventHandler(this.txtWaybillNo_TextChanged);
            this.txtWaybillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWaybillNo_KeyDown);
            this.txtWaybillNo.Leave += new System.EventHandler(this.txtWaybillNo_Leave);

            // 
            // txtWidth
            // 
            this.txtWidth.CausesValidation = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtWidth, this.txtHeight);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtWidth, NORRAREL.Framework.Client.CoreManager.InputType.Float);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWidth, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtWidth, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtWidth, this.txtWeight);
            this.txtWidth.Location = new System.Drawing.Point(750, 334);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtWidth, 8);
            this.txtWidth.Name = "txtWidth";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtWidth, this.txtHeight);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWidth, null);
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtWidth, this.txtContent);
            this.txtWidth.Size = new System.Drawing.Size(50, 20);
            this.txtWidth.StyleController = this.layAll;
            this.txtWidth.TabIndex = 38;
            this.txtWidth.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtWidth, this.txtLong);
            this.txtWidth.Leave += new System.EventHandler(this.txtLong_Leave);
            // 
            // txtLong
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtLong, this.txtWidth);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtLong, NORRAREL.Framework.Client.CoreManager.InputType.Float);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtLong, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.txtLong, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtLong, this.atxtReceivePhone);
            this.txtLong.Location = new System.Drawing.Point(750, 304);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.txtLong, 8);
            this.txtLong.Name = "txtLong";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.txtLong, this.txtWidth);
            this.jumpFocusProvider1.SetPreviousControl(this.txtLong, null);
            this.txtLong.Properties.Mask.EditMask = "f";
            this.txtLong.Properties.Mask.ShowPlaceHolders = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.txtLong, this.txtCount);
            this.txtLong.Size = new System.Drawing.Size(50, 20);
            this.txtLong.StyleController = this.layAll;
            this.txtLong.TabIndex = 37;
            this.txtLong.TabStop = false;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.txtLong, this.atxtSendCustomerCode);
            this.txtLong.Leave += new System.EventHandler(this.txtLong_Leave);
            // 
            // atxtReceiveTel
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveTel, this.atxtReceiveCustomerName);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveTel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtReceiveTel.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtReceiveTel, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveTel, this.atxtReceivePhone);
            this.atxtReceiveTel.Location = new System.Drawing.Point(403, 177);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveTel, 20);
            this.atxtReceiveTel.Name = "atxtReceiveTel";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveTel, this.atxtReceiveName);
            this.atxtReceiveTel.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveTel.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveTel.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveTel, null);
            this.atxtReceiveTel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceiveTel.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceiveTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveTel, this.atxtReceiveName);
            this.atxtReceiveTel.SelectAll = false;
            this.atxtReceiveTel.SelectItem = null;
            this.atxtReceiveTel.SelectValue = null;
            this.atxtReceiveTel.Size = new System.Drawing.Size(260, 20);
            this.atxtReceiveTel.StyleController = this.layAll;
            this.atxtReceiveTel.TabIndex = 25;
            this.atxtReceiveTel.TriggersEnabled = true;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveTel, null);
            // 
            // chkCollection
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkCollection, null);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.chkCollection, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkCollection, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.chkCollection, "-534575100");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.chkCollection, null);
            this.chkCollection.Location = new System.Drawing.Point(131, 342);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetMaxLength(this.chkCollection, 32767);
            this.chkCollection.Name = "chkCollection";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetNextControl(this.chkCollection, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkCollection, null);
            this.chkCollection.Properties.Caption = "代收F2";
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetRightControl(this.chkCollection, null);
            this.chkCollection.Size = new System.Drawing.Size(119, 19);
            this.chkCollection.StyleController = this.layAll;
            this.chkCollection.TabIndex = 6;
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetUpControl(this.chkCollection, null);
            this.chkCollection.CheckStateChanged += new System.EventHandler(this.chkCollection_CheckStateChanged);
            this.chkCollection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCollection_KeyDown);
            // 
            // atxtSendAddress
            // 
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendAddress, this.atxtReceivePhone);
            // 
            // inputAllowProvider1
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.All);
            // 
            // getFocusChangeColorProvider1
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.False);
            this.atxtSendAddress.ItemCount = 0;
            // 
            // languageProvider1
            // 
            this.languageProvider1.SetLanguage(this.atxtSendAddress, "-534771708");
            // 
            // jumpFocusProvider1
            // 
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendAddress, null);
        }

        #endregion
    }
}
