using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;


namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationUrgeExpressProcess
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.autotxtSendStation.ItemCount = 0;
            this.inputAllowProvider14.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider2.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider7.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.autotxtSendStation.Location = new System.Drawing.Point(298, 118);
            this.inputAllowProvider15.SetMaxLength(this.autotxtSendStation, 32767);            
            this.inputAllowProvider2.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider1.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider4.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider3.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider6.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider5.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider8.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider7.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider10.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider9.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider14.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider13.SetMaxLength(this.autotxtSendStation, 32767);
            this.inputAllowProvider16.SetMaxLength(this.autotxtSendStation, 32767);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(146, 20);
            this.autotxtSendStation.StyleController = this.layoutControl2;
            this.autotxtSendStation.TabIndex = 335;
            this.autotxtSendStation.TriggersEnabled = true;
            this.autotxtSendStation.ItemSelected += new System.Action<object>(this.autotxtSendStation_ItemSelected);
            this.autotxtSendStation.EditValueChanged += new System.EventHandler(this.autotxtSendStation_EditValueChanged);
            //
            // txtOrderNo
            //
            this.inputAllowProvider7.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider2.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.txtOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.txtOrderNo.Location = new System.Drawing.Point(79, 118);
            this.inputAllowProvider13.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtOrderNo, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtOrderNo, 32767);
            this.txtOrderNo.Name = "txtOrderNo";
            serializableAppearanceObject1.Options.UseImage = true;
            this.txtOrderNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtOrderNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtOrderNo.Properties.ValidateOnEnterKey = true;
            this.txtOrderNo.Size = new System.Drawing.Size(162, 20);
            this.txtOrderNo.StyleController = this.layoutControl2;
            this.txtOrderNo.TabIndex = 1;
            this.txtOrderNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOrderNo_ButtonClick);
            //
            // lblUrgeTypeInfo
            //
            this.lblUrgeTypeInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUrgeTypeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblUrgeTypeInfo.Location = new System.Drawing.Point(24, 4);
            this.lblUrgeTypeInfo.Name = "lblUrgeTypeInfo";
            this.lblUrgeTypeInfo.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUrgeTypeInfo.Size = new System.Drawing.Size(179, 17);
            this.lblUrgeTypeInfo.StyleController = this.layoutControl2;
            this.lblUrgeTypeInfo.TabIndex = 1;
            this.lblUrgeTypeInfo.Text = "       咨询催件        处理中       ";
            //
            // lblComplaintTime
            //
            this.lblComplaintTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplaintTime.Location = new System.Drawing.Point(207, 4);
            this.lblComplaintTime.Name = "lblComplaintTime";
            this.lblComplaintTime.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblComplaintTime.Size = new System.Drawing.Size(154, 17);
            this.lblComplaintTime.StyleController = this.layoutControl2;
            this.lblComplaintTime.TabIndex = 1;
            this.lblComplaintTime.Text = "  2010-03-10 12:28:30   ";
            this.inputAllowProvider4.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider2.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider7.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.toggleSex.Location = new System.Drawing.Point(474, 42);
            this.toggleSex.Margin = new System.Windows.Forms.Padding(0);
            this.inputAllowProvider1.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider4.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider3.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider6.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider8.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider16.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider10.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider9.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider14.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider13.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider5.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider7.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider2.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider15.SetMaxLength(this.toggleSex, 32767);
            this.toggleSex.Name = "toggleSex";
            this.toggleSex.Properties.OffText = "女";
            this.toggleSex.Properties.OnText = "男";
            this.toggleSex.Size = new System.Drawing.Size(207, 25);
            this.toggleSex.StyleController = this.layoutControl2;
            this.toggleSex.TabIndex = 3;
            //
            // txtCustomerName
            //
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider7.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.txtCustomerName.Location = new System.Drawing.Point(79, 44);
            this.inputAllowProvider13.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerName, 20);
            this.inputAllowProvider15.SetMaxLength(this.txtCustomerName, 32767);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(162, 20);
            this.txtCustomerName.StyleController = this.layoutControl2;
            this.txtCustomerName.TabIndex = 2;
            //
            // txtPrescription
            //
            this.inputAllowProvider2.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider7.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.txtPrescription, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.txtPrescription.Location = new System.Drawing.Point(296, 70);
            this.inputAllowProvider13.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtPrescription, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtPrescription, 32767);
            this.txtPrescription.Name = "txtPrescription";
            this.txtPrescription.Size = new System.Drawing.Size(148, 20);
            this.txtPrescription.StyleController = this.layoutControl2;
            this.txtPrescription.TabIndex = 2;
            //
            // txtWaybillNo
            //
            this.inputAllowProvider7.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider2.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.txtWaybillNo.Location = new System.Drawing.Point(79, 70);
            this.inputAllowProvider13.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtWaybillNo, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtWaybillNo, 32767);
            this.txtWaybillNo.Name = "txtWaybillNo";
            serializableAppearanceObject2.Options.UseImage = true;
            this.txtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtWaybillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWaybillNo.Properties.ValidateOnEnterKey = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(162, 20);
            this.txtWaybillNo.StyleController = this.layoutControl2;
            this.txtWaybillNo.TabIndex = 0;
            this.txtWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtWaybillNo_ButtonClick);
            //
            // txtUrgeTime
            //            
            this.inputAllowProvider2.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider7.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider8.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider9.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider14.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider5.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider10.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider4.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider3.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider6.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider13.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider16.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider15.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.inputAllowProvider1.SetInputDataType(this.txtUrgeTime, NORRAREL.Framework.Client.CoreManager.InputType.TextInput);
            this.txtUrgeTime.Location = new System.Drawing.Point(499, 70);
            this.inputAllowProvider13.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtUrgeTime, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtUrgeTime, 32767);
            this.txtUrgeTime.Name = "txtUrgeTime";
            this.txtUrgeTime.Size = new System.Drawing.Size(182, 20);
            this.txtUrgeTime.StyleController = this.layoutControl2;
            this.txtUrgeTime.TabIndex = 2;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciUrgeTypeInfo,
            this.layoutControlItem16,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem25,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.lcSendStation,
            this.lcCuipieceStation,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.lciUrgeRegisterInfo,
            this.layoutControlItem20,
            this.lciImageList,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.layoutControlItem41,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.lciPlateformValue,
            this.layoutControlGroup7,
            this.layoutOrderSource,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutOrderGoodsDetail,this.layoutAppeal,this.layoutControlItem35,this.layoutControlItem36,this.layoutControlItem37,this.layoutControlItem38,this.layoutControlItem39});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(685, 669);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciUrgeTypeInfo
            // 
            this.lciUrgeTypeInfo.Control = this.lblUrgeTypeInfo;
            this.lciUrgeTypeInfo.CustomizationFormText = "lciUrgeTypeInfo";
            this.lciUrgeTypeInfo.Location = new System.Drawing.Point(20, 0);
            this.lciUrgeTypeInfo.Name = "lciUrgeTypeInfo";
            this.lciUrgeTypeInfo.Size = new System.Drawing.Size(183, 22);
            this.lciUrgeTypeInfo.TextSize = new System.Drawing.Size(0, 0);
            this.lciUrgeTypeInfo.TextVisible = false;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.lblComplaintTime;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(158, 22);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(637, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(44, 22);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.txtPrescription;
            this.layoutControlItem5.CustomizationFormText = "时效判定";
            this.layoutControlItem5.Location = new System.Drawing.Point(241, 66);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem5.Text = "时效判定";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 3;
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.txtWaybillNo;
            this.layoutControlItem25.CustomizationFormText = "运单号   ";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "运单号   ";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtUrgeTime;
            this.layoutControlItem6.CustomizationFormText = "下发时间";
            this.layoutControlItem6.Location = new System.Drawing.Point(444, 66);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem6.Text = "下发时间";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 3;
            //
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOrderNo;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItem4.Text = "订单号  ";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            //
            // lcSendStation
            // 
            this.lcSendStation.Control = this.autotxtSendStation;
            this.lcSendStation.Location = new System.Drawing.Point(241, 114);
            this.lcSendStation.Name = "lcSendStation";
            this.lcSendStation.Size = new System.Drawing.Size(203, 24);
            this.lcSendStation.Text = "发件网点";
            this.lcSendStation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcSendStation.TextSize = new System.Drawing.Size(48, 14);
            this.lcSendStation.TextToControlDistance = 5;
            //
            // lcCuipieceStation
            // 
            this.lcCuipieceStation.Control = this.autotxtCuipieceStation;
            this.lcCuipieceStation.Location = new System.Drawing.Point(444, 114);
            this.lcCuipieceStation.Name = "lcCuipieceStation";
            this.lcCuipieceStation.Size = new System.Drawing.Size(237, 24);
            this.lcCuipieceStation.Text = "咨询催件网点";
            this.lcCuipieceStation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcCuipieceStation.TextSize = new System.Drawing.Size(72, 14);
            this.lcCuipieceStation.TextToControlDistance = 5;
            //
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSendAddress;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(681, 24);
            this.layoutControlItem11.Text = "寄件地址";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtReceiveAddress;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(444, 24);
            this.layoutControlItem12.Text = "收件地址";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtReciverName;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(241, 26);
            this.layoutControlItem13.Text = "收件姓名";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtReciverPhone;
            this.layoutControlItem14.Location = new System.Drawing.Point(241, 186);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem14.Text = "收件电话";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            //
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtReciverMobile;
            this.layoutControlItem15.Location = new System.Drawing.Point(470, 186);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(184, 26);
            this.layoutControlItem15.Text = "收件手机";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.txtComplaintContent;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 83);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(65, 83);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(316, 83);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "受理内容";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            //
            // lciUrgeRegisterInfo
            //
            this.lciUrgeRegisterInfo.Control = this.groupControl1;
            this.lciUrgeRegisterInfo.Location = new System.Drawing.Point(0, 527);
            this.lciUrgeRegisterInfo.Name = "lciUrgeRegisterInfo";
            this.lciUrgeRegisterInfo.Size = new System.Drawing.Size(681, 138);
            this.lciUrgeRegisterInfo.TextSize = new System.Drawing.Size(0, 0);
            this.lciUrgeRegisterInfo.TextVisible = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.btnUpdate;
            this.layoutControlItem20.Location = new System.Drawing.Point(469, 366);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            //
            // lciImageList
            //
            this.lciImageList.Control = this.galleryImageListInfo;
            this.lciImageList.Location = new System.Drawing.Point(0, 345);
            this.lciImageList.MaxSize = new System.Drawing.Size(3000, 69);
            this.lciImageList.MinSize = new System.Drawing.Size(79, 4);
            this.lciImageList.Name = "lciImageList";
            this.lciImageList.Size = new System.Drawing.Size(681, 21);
            this.lciImageList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciImageList.Text = "图片信息";
            this.lciImageList.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtRemark;
            this.layoutControlItem18.Location = new System.Drawing.Point(316, 262);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 83);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(65, 83);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(365, 83);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "备注      ";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            //             
            // layoutControlItem7
            //             
            this.layoutControlItem7.Control = this.lblBigProblemType;
            this.layoutControlItem7.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(75, 22);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labUrgeReplyType;
            this.layoutControlItem24.Location = new System.Drawing.Point(436, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(101, 22);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labRegisterNoticeInfo;
            this.layoutControlItem26.Location = new System.Drawing.Point(537, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(50, 22);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            //             
            // layoutControlItem8
            //             
            this.layoutControlItem8.Control = this.lblOrderProblem;
            this.layoutControlItem8.Location = new System.Drawing.Point(587, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(50, 22);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 366);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(469, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem2";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtCustomerName;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(241, 26);
            this.layoutControlItem21.Text = "客户姓名";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.txtTelephone;
            this.layoutControlItem19.Location = new System.Drawing.Point(241, 40);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem19.Text = "客户电话";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.toggleSex;
            this.layoutControlItem41.Location = new System.Drawing.Point(470, 40);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItem41.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            //
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbBigProblem;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "催查大类";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem9
            //             
            this.layoutControlItem9.Control = this.cmbSmallProblem;
            this.layoutControlItem9.Location = new System.Drawing.Point(241, 90);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "催查小类";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.txtUrgeSource;
            this.layoutControlItem27.Location = new System.Drawing.Point(444, 90);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "咨询催件来源";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.labUrgeCount;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(681, 18);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            //
            // lciPlateformValue
            // 
            this.lciPlateformValue.Control = this.txtPlateformValue;
            this.lciPlateformValue.Location = new System.Drawing.Point(444, 162);
            this.lciPlateformValue.Name = "lciPlateformValue";
            this.lciPlateformValue.Size = new System.Drawing.Size(237, 24);
            this.lciPlateformValue.Text = "平台价值";
            this.lciPlateformValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPlateformValue.TextSize = new System.Drawing.Size(48, 14);
            this.lciPlateformValue.TextToControlDistance = 5;
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.CustomizationFormText = " ";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 392);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(681, 135);
            this.layoutControlGroup7.Text = " ";
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.gcComplaintStation;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(675, 110);
        }
    }
}
