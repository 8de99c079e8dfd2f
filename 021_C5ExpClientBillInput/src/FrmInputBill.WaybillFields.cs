/*
 * Sets the layout, captions, input limits, arrow-key focus neighbours and event handlers for part
 * of the waybill entry form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 运单录入
    /// </summary>
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// Creates one appearance object for each of the three dropdown buttons added below.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C5.Exp.Client.BillInput.FrmInputBill));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // txtCountTwo
            // 
            this.jumpFocusProvider1.SetLeftControl(this.txtCountTwo, this.atxtReceivePhone);
            this.txtCountTwo.Location = new System.Drawing.Point(1142, 147);
            this.inputAllowProvider1.SetMaxLength(this.txtCountTwo, 6);
            this.txtCountTwo.Name = "txtCountTwo";
            this.jumpFocusProvider1.SetNextControl(this.txtCountTwo, this.txtWidth);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCountTwo, null);
            this.txtCountTwo.Properties.Mask.EditMask = "N0";
            this.txtCountTwo.Properties.Mask.ShowPlaceHolders = false;
            this.jumpFocusProvider1.SetRightControl(this.txtCountTwo, null);
            this.txtCountTwo.Size = new System.Drawing.Size(84, 20);
            this.txtCountTwo.StyleController = this.layAll;
            this.txtCountTwo.TabIndex = 38;
            this.txtCountTwo.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtCountTwo, this.atxtSendCustomerCode);
            this.txtCountTwo.Leave += new System.EventHandler(this.txtCountTwo_Leave);
            // 
            // txtCountOne
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCountOne, this.txtWidth);
            this.inputAllowProvider1.SetInputDataType(this.txtCountOne, NORRAREL.Framework.Client.CoreManager.InputType.Dec);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCountOne, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtCountOne, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtCountOne, this.atxtReceivePhone);
            this.txtCountOne.Location = new System.Drawing.Point(1142, 123);
            this.inputAllowProvider1.SetMaxLength(this.txtCountOne, 6);
            this.txtCountOne.Name = "txtCountOne";
            this.jumpFocusProvider1.SetNextControl(this.txtCountOne, this.txtWidth);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCountOne, null);
            this.txtCountOne.Properties.Mask.EditMask = "N0";
            this.txtCountOne.Properties.Mask.ShowPlaceHolders = false;
            this.jumpFocusProvider1.SetRightControl(this.txtCountOne, null);
            this.txtCountOne.Size = new System.Drawing.Size(84, 20);
            this.txtCountOne.StyleController = this.layAll;
            this.txtCountOne.TabIndex = 38;
            this.txtCountOne.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtCountOne, this.atxtSendCustomerCode);
            this.txtCountOne.Leave += new System.EventHandler(this.txtCountOne_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(891, 219);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.labelControl4.Size = new System.Drawing.Size(18, 19);
            this.labelControl4.StyleController = this.layAll;
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(891, 195);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.labelControl3.Size = new System.Drawing.Size(17, 19);
            this.labelControl3.StyleController = this.layAll;
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "公斤";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(890, 171);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.labelControl2.Size = new System.Drawing.Size(18, 19);
            this.labelControl2.StyleController = this.layAll;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "件";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(890, 147);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.labelControl1.Size = new System.Drawing.Size(18, 19);
            this.labelControl1.StyleController = this.layAll;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "件";
            // 
            // lblShowMsg2
            // 
            this.lblShowMsg2.Location = new System.Drawing.Point(890, 123);
            this.lblShowMsg2.Name = "lblShowMsg2";
            this.lblShowMsg2.Padding = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.lblShowMsg2.Size = new System.Drawing.Size(18, 19);
            this.lblShowMsg2.StyleController = this.layAll;
            this.lblShowMsg2.TabIndex = 10;
            this.lblShowMsg2.Text = "件";
            // 
            // txtWeight
            // 
            this.txtWeight.CausesValidation = false;
            this.jumpFocusProvider1.SetDownControl(this.txtWeight, this.txtHeight);
            this.inputAllowProvider1.SetInputDataType(this.txtWeight, NORRAREL.Framework.Client.CoreManager.InputType.Dec);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWeight, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtWeight, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtWeight, null);
            this.txtWeight.Location = new System.Drawing.Point(781, 195);
            this.inputAllowProvider1.SetMaxLength(this.txtWeight, 6);
            this.txtWeight.Name = "txtWeight";
            this.jumpFocusProvider1.SetNextControl(this.txtWeight, this.txtHeight);
            this.jumpFocusProvider1.SetPreviousControl(this.txtWeight, null);
            this.jumpFocusProvider1.SetRightControl(this.txtWeight, this.txtContentOne);
            this.txtWeight.Size = new System.Drawing.Size(105, 20);
            this.txtWeight.StyleController = this.layAll;
            this.txtWeight.TabIndex = 39;
            this.txtWeight.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtWeight, this.txtLong);
            // 
            // chkSendPaiSongMsg
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendPaiSongMsg, null);
            this.inputAllowProvider1.SetInputDataType(this.chkSendPaiSongMsg, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendPaiSongMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.chkSendPaiSongMsg, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Location = new System.Drawing.Point(139, 221);
            this.inputAllowProvider1.SetMaxLength(this.chkSendPaiSongMsg, 32767);
            this.chkSendPaiSongMsg.Name = "chkSendPaiSongMsg";
            this.jumpFocusProvider1.SetNextControl(this.chkSendPaiSongMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendPaiSongMsg.Properties.Appearance.Options.UseFont = true;
            this.chkSendPaiSongMsg.Properties.Caption = "通知揽件员";
            this.jumpFocusProvider1.SetRightControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Size = new System.Drawing.Size(131, 19);
            this.chkSendPaiSongMsg.StyleController = this.layAll;
            this.chkSendPaiSongMsg.TabIndex = 64;
            this.jumpFocusProvider1.SetUpControl(this.chkSendPaiSongMsg, null);
            // 
            // chkSendQianShouMsg
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendQianShouMsg, null);
            this.inputAllowProvider1.SetInputDataType(this.chkSendQianShouMsg, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendQianShouMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.chkSendQianShouMsg, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Location = new System.Drawing.Point(274, 221);
            this.inputAllowProvider1.SetMaxLength(this.chkSendQianShouMsg, 32767);
            this.chkSendQianShouMsg.Name = "chkSendQianShouMsg";
            this.jumpFocusProvider1.SetNextControl(this.chkSendQianShouMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Properties.Caption = "通知开单员";
            this.jumpFocusProvider1.SetRightControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Size = new System.Drawing.Size(126, 19);
            this.chkSendQianShouMsg.StyleController = this.layAll;
            this.chkSendQianShouMsg.TabIndex = 63;
            this.jumpFocusProvider1.SetUpControl(this.chkSendQianShouMsg, null);
            // 
            // chkLockReceive
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkLockReceive, null);
            this.inputAllowProvider1.SetInputDataType(this.chkLockReceive, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkLockReceive, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.chkLockReceive, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.chkLockReceive, null);
            this.chkLockReceive.Location = new System.Drawing.Point(319, 370);
            this.inputAllowProvider1.SetMaxLength(this.chkLockReceive, 32767);
            this.chkLockReceive.Name = "chkLockReceive";
            this.jumpFocusProvider1.SetNextControl(this.chkLockReceive, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkLockReceive, null);
            this.chkLockReceive.Properties.Caption = "锁定收件客户";
            this.jumpFocusProvider1.SetRightControl(this.chkLockReceive, null);
            this.chkLockReceive.Size = new System.Drawing.Size(123, 19);
            this.chkLockReceive.StyleController = this.layAll;
            this.chkLockReceive.TabIndex = 60;
            this.jumpFocusProvider1.SetUpControl(this.chkLockReceive, null);
            // 
            // btnSelectSendCustomer
            // 
            this.btnSelectSendCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSendCustomer.Image")));
            this.btnSelectSendCustomer.Location = new System.Drawing.Point(668, 171);
            this.btnSelectSendCustomer.Name = "btnSelectSendCustomer";
            this.btnSelectSendCustomer.Size = new System.Drawing.Size(26, 22);
            this.btnSelectSendCustomer.StyleController = this.layAll;
            this.btnSelectSendCustomer.TabIndex = 58;
            this.btnSelectSendCustomer.Click += new System.EventHandler(this.btnSelectSendCustomer_Click);
            // 
            // btnSelectDesOrg
            // 
            this.btnSelectDesOrg.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDesOrg.Image")));
            this.btnSelectDesOrg.Location = new System.Drawing.Point(289, 370);
            this.btnSelectDesOrg.Name = "btnSelectDesOrg";
            this.btnSelectDesOrg.Size = new System.Drawing.Size(26, 22);
            this.btnSelectDesOrg.StyleController = this.layAll;
            this.btnSelectDesOrg.TabIndex = 57;
            this.btnSelectDesOrg.Click += new System.EventHandler(this.btnSelectDesOrg_Click);
            // 
            // btnClearReceiveUserInfo
            // 
            this.btnClearReceiveUserInfo.Location = new System.Drawing.Point(550, 370);
            this.btnClearReceiveUserInfo.Name = "btnClearReceiveUserInfo";
            this.btnClearReceiveUserInfo.Size = new System.Drawing.Size(144, 22);
            this.btnClearReceiveUserInfo.StyleController = this.layAll;
            this.btnClearReceiveUserInfo.TabIndex = 55;
            this.btnClearReceiveUserInfo.TabStop = false;
            this.btnClearReceiveUserInfo.Text = "清除收件人信息(F5)";
            this.btnClearReceiveUserInfo.Click += new System.EventHandler(this.btnClearReceiveUserInfo_Click);
            // 
            // btnClearSendUserInfo
            // 
            this.btnClearSendUserInfo.Location = new System.Drawing.Point(542, 221);
            this.btnClearSendUserInfo.Name = "btnClearSendUserInfo";
            this.btnClearSendUserInfo.Size = new System.Drawing.Size(152, 22);
            this.btnClearSendUserInfo.StyleController = this.layAll;
            this.btnClearSendUserInfo.TabIndex = 54;
            this.btnClearSendUserInfo.TabStop = false;
            this.btnClearSendUserInfo.Text = "清除揽件人信息(F3)";
            this.btnClearSendUserInfo.Click += new System.EventHandler(this.btnClearSendUserInfo_Click);
            // 
            // atxtSendProv
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendProv, null);
            this.atxtSendProv.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.atxtSendProv, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendProv, null);
            this.atxtSendProv.Location = new System.Drawing.Point(493, 123);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendProv, 32767);
            this.atxtSendProv.Name = "atxtSendProv";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendProv, null);
            this.atxtSendProv.Size = new System.Drawing.Size(201, 20);
            this.atxtSendProv.StyleController = this.layAll;
            this.atxtSendProv.TabIndex = 18;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendProv, null);
            // 
            // atxtSendStationCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendStationCode, this.atxtSendName);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.atxtSendStationCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendStationCode, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendStationCode, this.atxtSendTel);
            this.atxtSendStationCode.Location = new System.Drawing.Point(493, 147);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendStationCode, 32767);
            this.atxtSendStationCode.Name = "atxtSendStationCode";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendStationCode, null);
            this.atxtSendStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.SelectAll = false;
            this.atxtSendStationCode.SelectItem = null;
            this.atxtSendStationCode.SelectValue = null;
            this.atxtSendStationCode.Size = new System.Drawing.Size(201, 20);
            this.atxtSendStationCode.StyleController = this.layAll;
            this.atxtSendStationCode.TabIndex = 21;
            this.atxtSendStationCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendStationCode, this.atxtSendTel);
            this.atxtSendStationCode.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            // 
            // atxtSendCustomerName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.atxtSendCustomerName, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Location = new System.Drawing.Point(287, 171);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCustomerName, 32767);
            this.atxtSendCustomerName.Name = "atxtSendCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Size = new System.Drawing.Size(377, 20);
            this.atxtSendCustomerName.StyleController = this.layAll;
            this.atxtSendCustomerName.TabIndex = 53;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCustomerName, null);
            // 
            // btnSearchDesCode
            // 
            this.btnSearchDesCode.Location = new System.Drawing.Point(550, 344);
            this.btnSearchDesCode.Name = "btnSearchDesCode";
            this.btnSearchDesCode.Size = new System.Drawing.Size(144, 22);
            this.btnSearchDesCode.StyleController = this.layAll;
            this.btnSearchDesCode.TabIndex = 59;
            this.btnSearchDesCode.Text = "查找目的站点(F4)";
            this.btnSearchDesCode.Click += new System.EventHandler(this.btnSearchDesCode_Click);
            this.btnSearchDesCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearchDesCode_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(918, 318);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.StyleController = this.layAll;
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = "订单确认后可改";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(918, 294);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.StyleController = this.layAll;
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "否";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(1214, 49);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.StyleController = this.layAll;
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "否";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(1059, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.StyleController = this.layAll;
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "否";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblSuccessMsg);
            this.panelControl1.Location = new System.Drawing.Point(706, 342);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(296, 50);
            this.panelControl1.TabIndex = 38;
            // 
            // lblSuccessMsg
            // 
            this.lblSuccessMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuccessMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccessMsg.ForeColor = System.Drawing.Color.Red;
            this.lblSuccessMsg.Location = new System.Drawing.Point(2, 2);
            this.lblSuccessMsg.Name = "lblSuccessMsg";
            this.lblSuccessMsg.Size = new System.Drawing.Size(292, 46);
            this.lblSuccessMsg.TabIndex = 0;
            // 
            // rgPayType
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgPayType, this.txtTransportAmt);
            this.inputAllowProvider1.SetInputDataType(this.rgPayType, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgPayType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.rgPayType, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.rgPayType, this.txtLong);
            this.rgPayType.Location = new System.Drawing.Point(781, 268);
            this.inputAllowProvider1.SetMaxLength(this.rgPayType, 32767);
            this.rgPayType.Name = "rgPayType";
            this.jumpFocusProvider1.SetNextControl(this.rgPayType, this.txtTransportAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.rgPayType, null);
            this.rgPayType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPayType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPayType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPayType.Properties.Columns = 3;
            this.jumpFocusProvider1.SetRightControl(this.rgPayType, this.txtTransportAmt);
            this.rgPayType.Size = new System.Drawing.Size(221, 22);
            this.rgPayType.StyleController = this.layAll;
            this.rgPayType.TabIndex = 31;
            this.rgPayType.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.rgPayType, this.atxtReceivePhone);
            // 
            // rgExpressType
            // 
            this.rgExpressType.AllowDrop = true;
            this.jumpFocusProvider1.SetDownControl(this.rgExpressType, this.atxtSendPhone);
            this.inputAllowProvider1.SetInputDataType(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.rgExpressType, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Location = new System.Drawing.Point(389, 74);
            this.inputAllowProvider1.SetMaxLength(this.rgExpressType, 32767);
            this.rgExpressType.Name = "rgExpressType";
            this.jumpFocusProvider1.SetNextControl(this.rgExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.rgExpressType, null);
            this.rgExpressType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgExpressType.Properties.Appearance.Options.UseBackColor = true;
            this.rgExpressType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgExpressType.Properties.Columns = 3;
            this.jumpFocusProvider1.SetRightControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Size = new System.Drawing.Size(305, 20);
            this.rgExpressType.StyleController = this.layAll;
            this.rgExpressType.TabIndex = 6;
            this.rgExpressType.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.rgExpressType, this.atxtTakeUserCode);
            this.rgExpressType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rgExpressType_KeyDown);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lblTotalCount.Location = new System.Drawing.Point(1014, 310);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(212, 82);
            this.lblTotalCount.TabIndex = 0;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtServiceAmt
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtServiceAmt, null);
            this.inputAllowProvider1.SetInputDataType(this.txtServiceAmt, NORRAREL.Framework.Client.CoreManager.InputType.Dec);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtServiceAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtServiceAmt, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Location = new System.Drawing.Point(1158, 49);
            this.inputAllowProvider1.SetMaxLength(this.txtServiceAmt, 8);
            this.txtServiceAmt.Name = "txtServiceAmt";
            this.jumpFocusProvider1.SetNextControl(this.txtServiceAmt, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Properties.Mask.EditMask = "F2";
            this.jumpFocusProvider1.SetRightControl(this.txtServiceAmt, null);
            this.txtServiceAmt.Size = new System.Drawing.Size(52, 20);
            this.txtServiceAmt.StyleController = this.layAll;
            this.txtServiceAmt.TabIndex = 12;
            this.txtServiceAmt.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtServiceAmt, null);
            this.txtServiceAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServiceAmt_KeyDown);
            this.txtServiceAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            // 
            // txtVolume
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtVolume, null);
            this.txtVolume.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.txtVolume, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtVolume, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtVolume, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtVolume, null);
            this.txtVolume.Location = new System.Drawing.Point(781, 219);
            this.inputAllowProvider1.SetMaxLength(this.txtVolume, 8);
            this.txtVolume.Name = "txtVolume";
            this.jumpFocusProvider1.SetNextControl(this.txtVolume, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtVolume, null);
            this.jumpFocusProvider1.SetRightControl(this.txtVolume, null);
            this.txtVolume.Size = new System.Drawing.Size(105, 20);
            this.txtVolume.StyleController = this.layAll;
            this.txtVolume.TabIndex = 12;
            this.txtVolume.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtVolume, null);
            // 
            // chkLockSend
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkLockSend, null);
            this.inputAllowProvider1.SetInputDataType(this.chkLockSend, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkLockSend, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.chkLockSend, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.chkLockSend, null);
            this.chkLockSend.Location = new System.Drawing.Point(414, 221);
            this.inputAllowProvider1.SetMaxLength(this.chkLockSend, 32767);
            this.chkLockSend.Name = "chkLockSend";
            this.jumpFocusProvider1.SetNextControl(this.chkLockSend, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkLockSend, null);
            this.chkLockSend.Properties.Caption = "锁定揽件客户";
            this.jumpFocusProvider1.SetRightControl(this.chkLockSend, null);
            this.chkLockSend.Size = new System.Drawing.Size(124, 19);
            this.chkLockSend.StyleController = this.layAll;
            this.chkLockSend.TabIndex = 13;
            this.chkLockSend.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.chkLockSend, null);
            // 
            // chkCivilToPay
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkCivilToPay, null);
            this.inputAllowProvider1.SetInputDataType(this.chkCivilToPay, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkCivilToPay, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.chkCivilToPay, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Location = new System.Drawing.Point(834, 26);
            this.inputAllowProvider1.SetMaxLength(this.chkCivilToPay, 32767);
            this.chkCivilToPay.Name = "chkCivilToPay";
            this.jumpFocusProvider1.SetNextControl(this.chkCivilToPay, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Properties.Caption = "民转付";
            this.jumpFocusProvider1.SetRightControl(this.chkCivilToPay, null);
            this.chkCivilToPay.Size = new System.Drawing.Size(84, 19);
            this.chkCivilToPay.StyleController = this.layAll;
            this.chkCivilToPay.TabIndex = 7;
            this.jumpFocusProvider1.SetUpControl(this.chkCivilToPay, null);
            this.chkCivilToPay.CheckStateChanged += new System.EventHandler(this.chkCivilToPay_CheckStateChanged);
            this.chkCivilToPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCivilToPay_KeyDown);
            // 
            // atxtDesOrg
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtDesOrg, this.rgPayType);
            this.inputAllowProvider1.SetInputDataType(this.atxtDesOrg, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtDesOrg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.atxtDesOrg.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtDesOrg, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.atxtDesOrg, this.atxtReceiveAddress);
            this.atxtDesOrg.Location = new System.Drawing.Point(84, 370);
            this.inputAllowProvider1.SetMaxLength(this.atxtDesOrg, 50);
            this.atxtDesOrg.Name = "atxtDesOrg";
            this.jumpFocusProvider1.SetNextControl(this.atxtDesOrg, this.txtTransportAmt);
            this.atxtDesOrg.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDesOrg.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDesOrg.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtDesOrg, null);
            this.atxtDesOrg.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtDesOrg.Properties.Appearance.Options.UseForeColor = true;
            this.atxtDesOrg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtDesOrg, null);
            this.atxtDesOrg.SelectAll = false;
            this.atxtDesOrg.SelectItem = null;
            this.atxtDesOrg.SelectValue = null;
            this.atxtDesOrg.Size = new System.Drawing.Size(201, 20);
            this.atxtDesOrg.StyleController = this.layAll;
            this.atxtDesOrg.TabIndex = 32;
            this.atxtDesOrg.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtDesOrg, this.atxtReceiveAddress);
            this.atxtDesOrg.ItemSelected += new System.Action<object>(this.atxtDesOrg_ItemSelected);
            this.atxtDesOrg.TextChanged += new System.EventHandler(this.atxtDesOrg_TextChanged);
            // 
            // txtContentOne
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtContentOne, null);
            this.inputAllowProvider1.SetInputDataType(this.txtContentOne, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtContentOne, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtContentOne, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtContentOne, null);
            this.txtContentOne.Location = new System.Drawing.Point(991, 123);
            this.inputAllowProvider1.SetMaxLength(this.txtContentOne, 100);
            this.txtContentOne.Name = "txtContentOne";
            this.jumpFocusProvider1.SetNextControl(this.txtContentOne, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtContentOne, null);
            this.jumpFocusProvider1.SetRightControl(this.txtContentOne, this.rgPayType);
            this.txtContentOne.Size = new System.Drawing.Size(72, 20);
            this.txtContentOne.StyleController = this.layAll;
            this.txtContentOne.TabIndex = 42;
            this.txtContentOne.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtContentOne, null);
            // 
            // atxtReceiveCounty
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveCounty, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceiveCounty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.atxtReceiveCounty.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceiveCounty, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceiveCounty, null);
            this.atxtReceiveCounty.Location = new System.Drawing.Point(373, 320);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveCounty, 30);
            this.atxtReceiveCounty.Name = "atxtReceiveCounty";
            this.jumpFocusProvider1.SetNextControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.atxtReceiveCounty.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveCounty.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveCounty.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceiveCounty, null);
            this.atxtReceiveCounty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceiveCounty.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceiveCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtReceiveCounty, this.atxtReceiveAddress);
            this.atxtReceiveCounty.SelectAll = false;
            this.atxtReceiveCounty.SelectItem = null;
            this.atxtReceiveCounty.SelectValue = null;
            this.atxtReceiveCounty.Size = new System.Drawing.Size(321, 20);
            this.atxtReceiveCounty.StyleController = this.layAll;
            this.atxtReceiveCounty.TabIndex = 35;
            this.atxtReceiveCounty.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceiveCounty, this.atxtReceiveCustomerName);
            this.atxtReceiveCounty.ItemSelected += new System.Action<object>(this.atxtReceiveCounty_ItemSelected);
            // 
            // txtTotalAmt
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.txtTotalAmt, NORRAREL.Framework.Client.CoreManager.InputType.CheckSkip);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTotalAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Change);
            this.languageProvider1.SetLanguage(this.txtTotalAmt, "$this.Text");
            this.jumpFocusProvider1.SetLeftControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Location = new System.Drawing.Point(781, 318);
            this.inputAllowProvider1.SetMaxLength(this.txtTotalAmt, 32767);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.jumpFocusProvider1.SetNextControl(this.txtTotalAmt, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTotalAmt, null);
            this.jumpFocusProvider1.SetRightControl(this.txtTotalAmt, null);
            this.txtTotalAmt.Size = new System.Drawing.Size(133, 20);
            this.txtTotalAmt.StyleController = this.layAll;
            this.txtTotalAmt.TabIndex = 6;
            this.txtTotalAmt.TabStop = false;
        }
    }
}
