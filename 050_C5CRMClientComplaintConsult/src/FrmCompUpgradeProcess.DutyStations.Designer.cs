namespace C5.CRM.Client.ComplaintConsult
{
    using System.Drawing;
    using System.Web.Services.Protocols;
    using System;
    using CefSharp;
    using CefSharp.WinForms;

    public partial class FrmCompUpgradeProcess : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        private void InitializeComponentPart6() {
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompUpgradeProcess));
             DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
             DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
             DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.inputAllowProvider77.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider80.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider93.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider79.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider82.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider27.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider81.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider83.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider86.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider85.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider88.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider94.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider87.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider90.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider89.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider84.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider91.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider95.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider76.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider55.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider58.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider57.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider60.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider59.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider62.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider61.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider64.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider63.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider75.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider66.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider68.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider67.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider70.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider69.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider72.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider71.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider74.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider73.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider65.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider92.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.toggleSex.Location = new System.Drawing.Point(584, 50);
            this.toggleSex.Margin = new System.Windows.Forms.Padding(0);
            this.inputAllowProvider71.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider72.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider69.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider70.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider67.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider68.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider65.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider66.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider64.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider61.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider25.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider59.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider60.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider57.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider58.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider55.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider56.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider53.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider63.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider74.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider26.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider54.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider93.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider94.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider91.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider92.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider89.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider90.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider87.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider88.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider85.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider73.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider86.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider84.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider81.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider82.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider79.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider80.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider77.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider78.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider75.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider76.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider83.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider2.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider62.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider40.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider41.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider42.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider11.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider14.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider39.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider51.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider13.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider16.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider37.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider38.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider15.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider18.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider35.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider36.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider12.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider17.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider33.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider34.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider19.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider96.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider31.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider32.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider22.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider21.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider29.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider30.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider24.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider23.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider27.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider28.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider20.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider9.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider95.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider5.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider49.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider6.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider44.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider4.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider47.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider48.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider1.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider52.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider3.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider8.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider45.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider50.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider46.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider7.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider10.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider43.SetMaxLength(this.toggleSex, 32767);
            this.toggleSex.Name = "toggleSex";
            this.toggleSex.Properties.OffText = "女";
            this.toggleSex.Properties.OnText = "男";
            this.toggleSex.Size = new System.Drawing.Size(89, 25);
            this.toggleSex.StyleController = this.layoutControl2;
            this.toggleSex.TabIndex = 3;
            // 
            // lblIsComplaint
            // 
            this.lblIsComplaint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblIsComplaint.Location = new System.Drawing.Point(494, 4);
            this.lblIsComplaint.Name = "lblIsComplaint";
            this.lblIsComplaint.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblIsComplaint.Size = new System.Drawing.Size(123, 17);
            this.lblIsComplaint.StyleController = this.layoutControl2;
            this.lblIsComplaint.TabIndex = 1;
            this.lblIsComplaint.Text = "   已登记淘宝投诉     ";
            this.lblIsComplaint.Click += new System.EventHandler(this.lblIsComplaint_Click);
            // 
            // lblComplaintCount
            // 
            this.lblComplaintCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplaintCount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblComplaintCount.Location = new System.Drawing.Point(365, 4);
            this.lblComplaintCount.Name = "lblComplaintCount";
            this.lblComplaintCount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblComplaintCount.Size = new System.Drawing.Size(125, 17);
            this.lblComplaintCount.StyleController = this.layoutControl2;
            this.lblComplaintCount.TabIndex = 1;
            this.lblComplaintCount.Text = "    投诉次数  13次     ";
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
            // 
            // lblComplaintType
            // 
            this.lblComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintType.Location = new System.Drawing.Point(24, 4);
            this.lblComplaintType.Name = "lblComplaintType";
            this.lblComplaintType.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblComplaintType.Size = new System.Drawing.Size(179, 17);
            this.lblComplaintType.StyleController = this.layoutControl2;
            this.lblComplaintType.TabIndex = 1;
            this.lblComplaintType.Text = "       升级投诉        处理中       ";
            // 
            // txtCustomerName
            // 
            this.inputAllowProvider54.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider24.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider65.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider21.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider22.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider68.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider19.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider20.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider67.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider17.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider18.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider70.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider15.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider16.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider69.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider13.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider14.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider72.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider40.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider39.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider58.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider42.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider41.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider11.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider12.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider71.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider9.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider10.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider74.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider7.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider23.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider66.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider26.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider25.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider50.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider49.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider8.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider47.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider48.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider53.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider45.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider62.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider46.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider34.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider33.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider59.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider55.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider36.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider31.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider56.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider35.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider60.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider38.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider37.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider57.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider43.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider44.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider61.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider29.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider30.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider64.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider27.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider28.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider63.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider32.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider73.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider77.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider52.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider93.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider94.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider82.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider81.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider91.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider90.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider79.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider83.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider85.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider92.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider89.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider88.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider87.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider86.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider80.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider84.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider95.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider76.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider75.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider78.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider6.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider51.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider96.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtCustomerName.Location = new System.Drawing.Point(261, 26);
            this.inputAllowProvider90.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider58.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider52.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider54.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider93.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider55.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider56.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider51.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider92.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider91.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider53.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider94.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider89.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider57.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider61.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider88.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider73.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider71.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider72.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider76.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider75.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider69.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider70.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider78.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider77.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider67.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider80.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider79.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider87.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider68.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider81.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider65.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider66.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider84.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider83.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider63.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider86.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider64.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider62.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider59.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider85.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider60.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider82.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider74.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider20.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider50.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider21.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider22.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider19.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider96.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider17.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider18.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider15.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider16.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider13.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider14.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider24.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider11.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider49.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerName, 20);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider12.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider23.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider25.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider26.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider47.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider48.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider45.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider46.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider43.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider44.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider41.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider42.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider39.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider40.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider95.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider38.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider28.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider30.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider29.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider32.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider27.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider34.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider33.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider36.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider35.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider31.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider37.SetMaxLength(this.txtCustomerName, 32767);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(104, 20);
            this.txtCustomerName.StyleController = this.layoutControl2;
            this.txtCustomerName.TabIndex = 2;
            // 
            // btnRecall
            // 
            this.btnRecall.Image = ((System.Drawing.Image)(resources.GetObject("btnRecall.Image")));
            this.btnRecall.Location = new System.Drawing.Point(450, 300);
            this.btnRecall.Name = "btnRecall";
            this.btnRecall.Size = new System.Drawing.Size(54, 22);
            this.btnRecall.StyleController = this.layoutControl2;
            this.btnRecall.TabIndex = 20;
            this.btnRecall.Text = "撤销";
            this.btnRecall.ToolTip = "撤销当前投诉为无效责任,撤销后相当于投诉完结";
            this.btnRecall.Click += new System.EventHandler(this.btnRecall_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(392, 300);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(54, 22);
            this.btnUpdate.StyleController = this.layoutControl2;
            this.btnUpdate.TabIndex = 19;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.ToolTip = "修改投诉信息,完结后不允许修改";
            this.btnUpdate.EnabledChanged += new System.EventHandler(this.btnUpdate_EnabledChanged);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // gridDutyStations
            // 
            this.gridDutyStations.DataSource = this.bindingSource1;
            this.gridDutyStations.Location = new System.Drawing.Point(7, 354);
            this.gridDutyStations.MainView = this.gridView1;
            this.gridDutyStations.Name = "gridDutyStations";
            this.gridDutyStations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hbtnDutyChange,
            this.hbtnStationChange,
            this.rBtnStationOper,
            this.hbtnStationIM,
            this.hbtnProviceStationIM,
            this.hbtnDutyType});
            this.gridDutyStations.Size = new System.Drawing.Size(786, 240);
            this.gridDutyStations.TabIndex = 27;
            this.gridDutyStations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn2,
            this.colComplaintFlag,
            this.gridColumn4,
            this.gridColumn5,
            this.colReminders,
            this.colAppealStatus,
            this.colIsActiveAssist,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.colDutyType,
            this.gridColumn12});
            this.gridView1.GridControl = this.gridDutyStations;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "ComplaintId";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "网点名称";
            this.gridColumn14.ColumnEdit = this.hbtnStationIM;
            this.gridColumn14.FieldName = "LiablityStationName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 72;
            // 
            // hbtnStationIM
            // 
            this.hbtnStationIM.AutoHeight = false;
            this.hbtnStationIM.Image = ((System.Drawing.Image)(resources.GetObject("hbtnStationIM.Image")));
            this.hbtnStationIM.Name = "hbtnStationIM";
            this.hbtnStationIM.Click += new System.EventHandler(this.hbtnStationIM_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "监管网点名称";
            this.gridColumn2.ColumnEdit = this.hbtnProviceStationIM;
            this.gridColumn2.FieldName = "FatherStationName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 74;
            // 
            // hbtnProviceStationIM
            // 
            this.hbtnProviceStationIM.AutoHeight = false;
            this.hbtnProviceStationIM.Image = ((System.Drawing.Image)(resources.GetObject("hbtnProviceStationIM.Image")));
            this.hbtnProviceStationIM.Name = "hbtnProviceStationIM";
            this.hbtnProviceStationIM.Click += new System.EventHandler(this.hbtnProviceStationIM_Click);
            // 
            // colComplaintFlag
            // 
            this.colComplaintFlag.Caption = "责任标识";
            this.colComplaintFlag.ColumnEdit = this.hbtnDutyChange;
            this.colComplaintFlag.FieldName = "ComplaintFlagName";
            this.colComplaintFlag.Name = "colComplaintFlag";
            this.colComplaintFlag.Visible = true;
            this.colComplaintFlag.VisibleIndex = 2;
            this.colComplaintFlag.Width = 39;
            // 
            // hbtnDutyChange
            // 
            this.hbtnDutyChange.AutoHeight = false;
            this.hbtnDutyChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnDutyChange.Image")));
            this.hbtnDutyChange.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnDutyChange.Name = "hbtnDutyChange";
            this.hbtnDutyChange.Click += new System.EventHandler(this.hbtnDutyChange_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "始发标识";
            this.gridColumn4.ColumnEdit = this.hbtnStationChange;
            this.gridColumn4.FieldName = "SendStationFlagName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 39;
            // 
            // hbtnStationChange
            // 
            this.hbtnStationChange.AutoHeight = false;
            this.hbtnStationChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnStationChange.Image")));
            this.hbtnStationChange.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnStationChange.Name = "hbtnStationChange";
            this.hbtnStationChange.Click += new System.EventHandler(this.hbtnStationChange_Click);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "超时介入";
            this.gridColumn5.FieldName = "StringIsActivedAssist";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 38;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办";
            this.colReminders.FieldName = "RemindersName";
            this.colReminders.Name = "colReminders";
            this.colReminders.Width = 25;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉";
            this.colAppealStatus.FieldName = "AppealStatusName";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 5;
            this.colAppealStatus.Width = 25;
            // 
            // colIsActiveAssist
            // 
            this.colIsActiveAssist.Caption = "协助";
            this.colIsActiveAssist.FieldName = "StringIsApplyAssist";
            this.colIsActiveAssist.Name = "colIsActiveAssist";
            this.colIsActiveAssist.Visible = true;
            this.colIsActiveAssist.VisibleIndex = 6;
            this.colIsActiveAssist.Width = 27;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "下发责任时间";
            this.gridColumn9.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "ProcessTime";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 66;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "参与处理";
            this.gridColumn10.FieldName = "IsHandleName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 44;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "服务态度次数";
            this.gridColumn11.FieldName = "Extend1";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 49;
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "责任类型";
            this.colDutyType.FieldName = "StationDutyTypeName";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.Width = 58;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "操作";
            this.gridColumn12.ColumnEdit = this.rBtnStationOper;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Width = 140;
            // 
            // rBtnStationOper
            // 
            this.rBtnStationOper.AutoHeight = false;
            this.rBtnStationOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "同意申诉", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "同意申诉", "agree", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "驳回申诉", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "驳回申诉", "undo", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "删除", "delete", null, true)});
            this.rBtnStationOper.Name = "rBtnStationOper";
            this.rBtnStationOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rBtnStationOper.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rBtnStationOper_ButtonClick);
            // 
            // hbtnDutyType
            // 
            this.hbtnDutyType.AutoHeight = false;
            this.hbtnDutyType.Image = ((System.Drawing.Image)(resources.GetObject("hbtnDutyType.Image")));
            this.hbtnDutyType.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnDutyType.Name = "hbtnDutyType";
            this.hbtnDutyType.Click += new System.EventHandler(this.hbtnDutyType_Click);
            // 
            // txtGoodsValue
            // 
            this.inputAllowProvider54.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider24.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider65.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider21.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider22.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider68.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider19.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider20.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider67.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider17.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider18.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider70.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider15.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider16.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider69.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider13.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider14.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider72.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider40.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider39.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider58.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider42.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider41.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider11.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider12.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider71.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider9.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider10.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider74.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider7.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider23.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider66.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider26.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider25.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider50.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.inputAllowProvider49.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
        }
    }
}
