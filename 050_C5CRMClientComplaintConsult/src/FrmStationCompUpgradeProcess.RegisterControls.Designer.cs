namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationCompUpgradeProcess
    {
        /// <summary>
        /// Windows Form Designer generated code
        /// Windows窗体设计器生成的代码
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStationCompUpgradeProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtUpgradeToNorrarelTime.Size = new System.Drawing.Size(161, 20);
            this.txtUpgradeToNorrarelTime.StyleController = this.layoutControl2;
            this.txtUpgradeToNorrarelTime.TabIndex = 395;
            this.inputAllowProvider5.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtRegisterCode.Location = new System.Drawing.Point(250, 98);
            this.inputAllowProvider2.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtRegisterCode, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtRegisterCode, 32767);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(106, 20);
            this.txtRegisterCode.StyleController = this.layoutControl2;
            this.txtRegisterCode.TabIndex = 28;
            // 
            // btnSetMyPhone
            // 
            this.btnSetMyPhone.Image = ((System.Drawing.Image)(resources.GetObject("btnSetMyPhone.Image")));
            this.btnSetMyPhone.Location = new System.Drawing.Point(635, 283);
            this.btnSetMyPhone.Name = "btnSetMyPhone";
            this.btnSetMyPhone.Size = new System.Drawing.Size(78, 22);
            this.btnSetMyPhone.StyleController = this.layoutControl2;
            this.btnSetMyPhone.TabIndex = 16;
            this.btnSetMyPhone.Text = "我的电话";
            this.btnSetMyPhone.ToolTip = "设置好我的电话后，处理的时候系统会自动加载电话号码";
            this.btnSetMyPhone.Click += new System.EventHandler(this.btnSetMyPhone_Click);
            // 
            // btnCollection
            // 
            this.btnCollection.Image = ((System.Drawing.Image)(resources.GetObject("btnCollection.Image")));
            this.btnCollection.Location = new System.Drawing.Point(717, 283);
            this.btnCollection.Name = "btnCollection";
            this.btnCollection.Size = new System.Drawing.Size(79, 22);
            this.btnCollection.StyleController = this.layoutControl2;
            this.btnCollection.TabIndex = 18;
            this.btnCollection.Text = "工单收藏";
            this.btnCollection.ToolTip = "收藏工单后,在工单收藏查询界面可以查询到";
            this.btnCollection.Click += new System.EventHandler(this.btnCollection_Click);
            // 
            // toggleSex
            // 
            this.inputAllowProvider2.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.toggleSex.Location = new System.Drawing.Point(572, 50);
            this.toggleSex.Margin = new System.Windows.Forms.Padding(0);
            this.inputAllowProvider8.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider9.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider6.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider7.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider4.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider5.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider1.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider2.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider10.SetMaxLength(this.toggleSex, 32767);
            this.toggleSex.Name = "toggleSex";
            this.toggleSex.Properties.OffText = "女";
            this.toggleSex.Properties.OnText = "男";
            this.toggleSex.Size = new System.Drawing.Size(91, 25);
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
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtCustomerName.Location = new System.Drawing.Point(250, 26);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerName, 20);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtCustomerName, 32767);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(106, 20);
            this.txtCustomerName.StyleController = this.layoutControl2;
            this.txtCustomerName.TabIndex = 2;
            // 
            // gridDutyStations
            // 
            this.gridDutyStations.DataSource = this.bindingSource1;
            this.gridDutyStations.Location = new System.Drawing.Point(7, 337);
            this.gridDutyStations.MainView = this.gridView1;
            this.gridDutyStations.Name = "gridDutyStations";
            this.gridDutyStations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rBtnStationOper,
            this.hbtnStationIM,
            this.hbtnProviceStationIM});
            this.gridDutyStations.Size = new System.Drawing.Size(786, 324);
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
            this.colDutyType});
            this.gridView1.GridControl = this.gridDutyStations;
            this.gridView1.Name = "gridView1";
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
            this.colComplaintFlag.FieldName = "ComplaintFlagName";
            this.colComplaintFlag.Name = "colComplaintFlag";
            this.colComplaintFlag.Visible = true;
            this.colComplaintFlag.VisibleIndex = 2;
            this.colComplaintFlag.Width = 39;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "始发标识";
            this.gridColumn4.FieldName = "SendStationFlagName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 39;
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
            // rBtnStationOper
            // 
            this.rBtnStationOper.AutoHeight = false;
            this.rBtnStationOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "催办", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "催办", "reminders", null, true)});
            this.rBtnStationOper.Name = "rBtnStationOper";
            this.rBtnStationOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtGoodsValue
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Currency);
            this.inputAllowProvider8.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtGoodsValue.Location = new System.Drawing.Point(250, 74);
            this.inputAllowProvider2.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtGoodsValue, 8);
            this.inputAllowProvider5.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtGoodsValue, 32767);
            this.txtGoodsValue.Name = "txtGoodsValue";
            this.txtGoodsValue.Size = new System.Drawing.Size(106, 20);
            this.txtGoodsValue.StyleController = this.layoutControl2;
            this.txtGoodsValue.TabIndex = 13;
            // 
            // txtReceiveAddress
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtReceiveAddress.Location = new System.Drawing.Point(67, 151);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtReceiveAddress, 32767);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Size = new System.Drawing.Size(729, 20);
            this.txtReceiveAddress.StyleController = this.layoutControl2;
            this.txtReceiveAddress.TabIndex = 9;
            // 
            // searchTxtWaybillNo
            // 
            this.inputAllowProvider5.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.searchTxtWaybillNo.Location = new System.Drawing.Point(67, 26);
            this.inputAllowProvider4.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider2.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider9.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider10.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.searchTxtWaybillNo.Name = "searchTxtWaybillNo";
            serializableAppearanceObject10.Options.UseImage = true;
            this.searchTxtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.searchTxtWaybillNo.Properties.NullValuePrompt = "Enter text to search...";
            this.searchTxtWaybillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchTxtWaybillNo.Properties.ValidateOnEnterKey = true;
            this.searchTxtWaybillNo.Size = new System.Drawing.Size(116, 20);
            this.searchTxtWaybillNo.StyleController = this.layoutControl2;
            this.searchTxtWaybillNo.TabIndex = 0;
            this.searchTxtWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchTxtWaybillNo_ButtonClick);
            // 
            // cbbComplaintSource
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbComplaintSource.Location = new System.Drawing.Point(423, 52);
            this.inputAllowProvider5.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbComplaintSource, 32767);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.DropDownRows = 12;
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Properties.PopupSizeable = false;
            this.cbbComplaintSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintSource.Size = new System.Drawing.Size(145, 20);
            this.cbbComplaintSource.StyleController = this.layoutControl2;
            this.cbbComplaintSource.TabIndex = 11;
            // 
            // cbbSmallProblem
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbSmallProblem.Location = new System.Drawing.Point(250, 50);
            this.inputAllowProvider5.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbSmallProblem, 32767);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.DropDownRows = 12;
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Properties.PopupSizeable = false;
            this.cbbSmallProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbSmallProblem.Size = new System.Drawing.Size(106, 20);
            this.cbbSmallProblem.StyleController = this.layoutControl2;
            this.cbbSmallProblem.TabIndex = 7;
            // 
            // cbbBigProblem
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbBigProblem.Location = new System.Drawing.Point(67, 50);
            this.inputAllowProvider5.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbBigProblem, 32767);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.DropDownRows = 12;
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Properties.PopupSizeable = false;
            this.cbbBigProblem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbbBigProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbBigProblem.Size = new System.Drawing.Size(116, 20);
            this.cbbBigProblem.StyleController = this.layoutControl2;
            this.cbbBigProblem.TabIndex = 6;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // cbbLevel
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbLevel.Location = new System.Drawing.Point(730, 52);
            this.inputAllowProvider5.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbLevel, 32767);
            this.cbbLevel.Name = "cbbLevel";
            this.cbbLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLevel.Properties.NullText = "";
            this.cbbLevel.Properties.PopupSizeable = false;
            this.cbbLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbLevel.Size = new System.Drawing.Size(66, 20);
            this.cbbLevel.StyleController = this.layoutControl2;
            this.cbbLevel.TabIndex = 14;
            // 
            // txtCustomerPhone
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtCustomerPhone.Location = new System.Drawing.Point(423, 26);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtCustomerPhone, 32767);
            this.txtCustomerPhone.Name = "txtCustomerPhone";
            this.txtCustomerPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtCustomerPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.txtCustomerPhone.Size = new System.Drawing.Size(118, 22);
            this.txtCustomerPhone.StyleController = this.layoutControl2;
            this.txtCustomerPhone.TabIndex = 4;
            this.txtCustomerPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomerPhone_ButtonClick);
            // 
            // cbbGoodsName
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbGoodsName.Location = new System.Drawing.Point(67, 74);
            this.inputAllowProvider5.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbGoodsName, 32767);
            this.cbbGoodsName.Name = "cbbGoodsName";
            this.cbbGoodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsName.Properties.NullText = "";
            this.cbbGoodsName.Size = new System.Drawing.Size(116, 20);
            this.cbbGoodsName.StyleController = this.layoutControl2;
            this.cbbGoodsName.TabIndex = 10;
            // 
            // cbbCustomerType
            // 
            this.inputAllowProvider10.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider5.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.cbbCustomerType.Location = new System.Drawing.Point(423, 77);
            this.inputAllowProvider5.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider10.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider9.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbCustomerType, 32767);
            this.cbbCustomerType.Name = "cbbCustomerType";
            this.cbbCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCustomerType.Properties.NullText = "";
            this.cbbCustomerType.Properties.PopupSizeable = false;
            this.cbbCustomerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCustomerType.Size = new System.Drawing.Size(145, 20);
            this.cbbCustomerType.StyleController = this.layoutControl2;
            this.cbbCustomerType.TabIndex = 8;
            // 
            // txtOtherPhone
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider1.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider4.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider2.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider10.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider7.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider6.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider8.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.inputAllowProvider9.SetInputDataType(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.InputType.AllowAnywhere);
            this.txtOtherPhone.Location = new System.Drawing.Point(625, 26);
            this.inputAllowProvider4.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider9.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtOtherPhone, 32767);
            this.inputAllowProvider10.SetMaxLength(this.txtOtherPhone, 32767);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.txtOtherPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtOtherPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.txtOtherPhone.Size = new System.Drawing.Size(144, 22);
            this.txtOtherPhone.StyleController = this.layoutControl2;
            this.txtOtherPhone.TabIndex = 4;
            this.txtOtherPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOtherPhone_ButtonClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.emptySpaceItem1,
            this.layoutControlGroup7,
            this.layoutControlItem43,
            this.layoutControlItem47,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem22,
            this.layoutControlItem41,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem26,
            this.layoutControlItem9,
            this.layoutControlItem27,
            this.layoutControlItem33,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem10,
            this.layoutControlGroup5,
            this.layoutControlItem8,
            this.layoutControlItem40,
            this.layoutControlItem24,
            this.layApply,
            this.lciAgingTag,
            this.layoutBlacklist,
            this.emptySpaceItem5,
            this.layoutControlItem34,
            this.layoutControlItem36,
            this.layoutOrderSource,
            this.layoutControlItem38,
            this.layoutControlItem44,
            this.layoutControlItem45});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 807);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtCustomerName;
            this.layoutControlItem21.Location = new System.Drawing.Point(183, 22);
            this.layoutControlItem21.Name = "layoutControlItem21";
        }
    }
}
