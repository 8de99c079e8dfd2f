/*
 * Lays out the complaint form's action buttons, customer and complaint editors, and the
 * duty-station grid's columns and link editors, and wires their handlers.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉通用处理
    /// </summary>
    public partial class FrmCompGeneralProcess : FrmBase
    {

        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// created before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompGeneralProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnSetMyPhone.Name = "btnSetMyPhone";
            this.btnSetMyPhone.Size = new System.Drawing.Size(85, 22);
            this.btnSetMyPhone.StyleController = this.layoutControl2;
            this.btnSetMyPhone.TabIndex = 16;
            this.btnSetMyPhone.Text = "我的电话";
            this.btnSetMyPhone.ToolTip = "设置好我的电话后，处理的时候系统会自动加载电话号码";
            this.btnSetMyPhone.Click += new System.EventHandler(this.btnSetMyPhone_Click);
            // 
            // btnAddDuytStation
            // 
            this.btnAddDuytStation.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDuytStation.Image")));
            this.btnAddDuytStation.Location = new System.Drawing.Point(282, 290);
            this.btnAddDuytStation.Name = "btnAddDuytStation";
            this.btnAddDuytStation.Size = new System.Drawing.Size(84, 22);
            this.btnAddDuytStation.StyleController = this.layoutControl2;
            this.btnAddDuytStation.TabIndex = 17;
            this.btnAddDuytStation.Text = "添加责任";
            this.btnAddDuytStation.ToolTip = "添加当前投诉对应的责任网点";
            this.btnAddDuytStation.Click += new System.EventHandler(this.btnAddDuytStation_Click);
            // 
            // btnCollection
            // 
            this.btnCollection.Image = ((System.Drawing.Image)(resources.GetObject("btnCollection.Image")));
            this.btnCollection.Location = new System.Drawing.Point(370, 290);
            this.btnCollection.Name = "btnCollection";
            this.btnCollection.Size = new System.Drawing.Size(85, 22);
            this.btnCollection.StyleController = this.layoutControl2;
            this.btnCollection.TabIndex = 18;
            this.btnCollection.Text = "工单收藏";
            this.btnCollection.ToolTip = "收藏工单后,在工单收藏查询界面可以查询到";
            this.btnCollection.Click += new System.EventHandler(this.btnCollection_Click);
            // 
            // toggleSex
            // 
            this.inputAllowProvider1.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider2.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.toggleSex, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.toggleSex.Location = new System.Drawing.Point(665, 50);
            this.toggleSex.Margin = new System.Windows.Forms.Padding(0);
            this.inputAllowProvider3.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider4.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider1.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider2.SetMaxLength(this.toggleSex, 32767);
            this.inputAllowProvider5.SetMaxLength(this.toggleSex, 32767);
            this.toggleSex.Name = "toggleSex";
            this.toggleSex.Properties.OffText = "女";
            this.toggleSex.Properties.OnText = "男";
            this.toggleSex.Size = new System.Drawing.Size(308, 25);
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
            this.lblComplaintType.Text = "       普通投诉        处理中       ";
            // 
            // txtCustomerName
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtCustomerName.Location = new System.Drawing.Point(282, 26);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerName, 20);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerName, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerName, 32767);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(130, 20);
            this.txtCustomerName.StyleController = this.layoutControl2;
            this.txtCustomerName.TabIndex = 2;
            // 
            // btnRecall
            // 
            this.btnRecall.Image = ((System.Drawing.Image)(resources.GetObject("btnRecall.Image")));
            this.btnRecall.Location = new System.Drawing.Point(521, 290);
            this.btnRecall.Name = "btnRecall";
            this.btnRecall.Size = new System.Drawing.Size(58, 22);
            this.btnRecall.StyleController = this.layoutControl2;
            this.btnRecall.TabIndex = 20;
            this.btnRecall.Text = "撤销";
            this.btnRecall.ToolTip = "撤销当前投诉为无效责任,撤销后相当于投诉完结";
            this.btnRecall.Click += new System.EventHandler(this.btnRecall_Click);
            // 
            // btnProcessError
            // 
            this.btnProcessError.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessError.Image")));
            this.btnProcessError.Location = new System.Drawing.Point(734, 290);
            this.btnProcessError.Name = "btnProcessError";
            this.btnProcessError.Size = new System.Drawing.Size(58, 22);
            this.btnProcessError.StyleController = this.layoutControl2;
            this.btnProcessError.TabIndex = 23;
            this.btnProcessError.Text = "纠错";
            this.btnProcessError.Click += new System.EventHandler(this.btnProcessError_Click);
            // 
            // btnReject
            // 
            this.btnReject.Image = ((System.Drawing.Image)(resources.GetObject("btnReject.Image")));
            this.btnReject.Location = new System.Drawing.Point(583, 290);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(59, 22);
            this.btnReject.StyleController = this.layoutControl2;
            this.btnReject.TabIndex = 21;
            this.btnReject.Text = "驳回";
            this.btnReject.ToolTip = "驳回给前台或对应的人员";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnActiveAssistance
            // 
            this.btnActiveAssistance.Image = ((System.Drawing.Image)(resources.GetObject("btnActiveAssistance.Image")));
            this.btnActiveAssistance.Location = new System.Drawing.Point(646, 290);
            this.btnActiveAssistance.Name = "btnActiveAssistance";
            this.btnActiveAssistance.Size = new System.Drawing.Size(84, 22);
            this.btnActiveAssistance.StyleController = this.layoutControl2;
            this.btnActiveAssistance.TabIndex = 22;
            this.btnActiveAssistance.Text = "主动协助";
            this.btnActiveAssistance.Click += new System.EventHandler(this.btnActiveAssistance_Click);
            // 
            // btnOvertime
            // 
            this.btnOvertime.Image = ((System.Drawing.Image)(resources.GetObject("btnOvertime.Image")));
            this.btnOvertime.Location = new System.Drawing.Point(796, 290);
            this.btnOvertime.Name = "btnOvertime";
            this.btnOvertime.Size = new System.Drawing.Size(85, 22);
            this.btnOvertime.StyleController = this.layoutControl2;
            this.btnOvertime.TabIndex = 24;
            this.btnOvertime.Text = "超时介入";
            this.btnOvertime.Click += new System.EventHandler(this.btnOvertime_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(459, 290);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(58, 22);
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
            this.gridDutyStations.Location = new System.Drawing.Point(7, 344);
            this.gridDutyStations.MainView = this.gvComplaintStation;
            this.gridDutyStations.Name = "gridDutyStations";
            this.gridDutyStations.RepositoryItems.AddRange(new RepositoryItem[] {
            this.hbtnDutyChange,
            this.hbtnStationChange,
            this.rBtnStationOper,
            this.hbtnStationIM,
            this.hbtnProviceStationIM,
            this.hbtnAssistPercentChange,
            this.hbtnUpdateAssistStatus,
            this.hbtnTypeChange,
            this.hbtnBigTypeChange,
            this.hbtnSmallTypeChange});
            this.gridDutyStations.Size = new System.Drawing.Size(963, 72);
            this.gridDutyStations.TabIndex = 27;
            this.gridDutyStations.ViewCollection.AddRange(new BaseView[] {
            this.gvComplaintStation});
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn2,
            this.colComplaintFlag,
            this.gridColumn4,
            this.colIsActivedAssist,
            this.colReminders,
            this.colAppealStatus,
            this.colIsApplyAssist,
            this.gridColumn9,
            this.colAssistProcessTime,
            this.colAssistPercent,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colComplaintBigType,
            this.colComplaintSmallType});
            this.gvComplaintStation.GridControl = this.gridDutyStations;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsDetail.EnableMasterViewMode = false;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            this.gvComplaintStation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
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
            this.gridColumn14.Width = 90;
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
            this.colComplaintFlag.Width = 51;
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
            this.gridColumn4.Width = 52;
            // 
            // hbtnStationChange
            // 
            this.hbtnStationChange.AutoHeight = false;
            this.hbtnStationChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnStationChange.Image")));
            this.hbtnStationChange.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnStationChange.Name = "hbtnStationChange";
            this.hbtnStationChange.Click += new System.EventHandler(this.hbtnStationChange_Click);
            // 
            // colIsActivedAssist
            // 
            this.colIsActivedAssist.Caption = "被介入网点";
            this.colIsActivedAssist.FieldName = "StringIsActivedAssist";
            this.colIsActivedAssist.Name = "colIsActivedAssist";
            this.colIsActivedAssist.Visible = true;
            this.colIsActivedAssist.VisibleIndex = 4;
            this.colIsActivedAssist.Width = 61;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办";
            this.colReminders.FieldName = "RemindersName";
            this.colReminders.Name = "colReminders";
            this.colReminders.Width = 30;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉";
            this.colAppealStatus.FieldName = "AppealStatusName";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 5;
            this.colAppealStatus.Width = 28;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "协助";
            this.colIsApplyAssist.FieldName = "StringIsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 6;
            this.colIsApplyAssist.Width = 31;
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
            this.gridColumn9.Width = 93;
            // 
            // colAssistProcessTime
            // 
            this.colAssistProcessTime.Caption = "介入时间";
            this.colAssistProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colAssistProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAssistProcessTime.FieldName = "AssistProcessTime";
            this.colAssistProcessTime.Name = "colAssistProcessTime";
            this.colAssistProcessTime.Visible = true;
            this.colAssistProcessTime.VisibleIndex = 8;
            this.colAssistProcessTime.Width = 84;
            // 
            // colAssistPercent
            // 
            this.colAssistPercent.Caption = "介入百分比";
            this.colAssistPercent.ColumnEdit = this.hbtnAssistPercentChange;
            this.colAssistPercent.FieldName = "AssistPercentValue";
            this.colAssistPercent.Name = "colAssistPercent";
            this.colAssistPercent.Visible = true;
            this.colAssistPercent.VisibleIndex = 9;
            this.colAssistPercent.Width = 54;
            // 
            // hbtnAssistPercentChange
            // 
            this.hbtnAssistPercentChange.AutoHeight = false;
            this.hbtnAssistPercentChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnAssistPercentChange.Image")));
            this.hbtnAssistPercentChange.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnAssistPercentChange.Name = "hbtnAssistPercentChange";
            this.hbtnAssistPercentChange.Click += new System.EventHandler(this.hbtnAssistPercentChange_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "参与处理";
            this.gridColumn10.FieldName = "IsHandleName";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "服务态度次数";
            this.gridColumn11.FieldName = "Extend1";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 48;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "操作";
            this.gridColumn12.ColumnEdit = this.rBtnStationOper;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Width = 250;
            // 
            // rBtnStationOper
            // 
            this.rBtnStationOper.AutoHeight = false;
            this.rBtnStationOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "同意申诉", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "同意申诉", "agree", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "申请协助", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "如果处理不了的投诉，可以申请上级部门进行协助", "ToApply", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "驳回申诉", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "驳回申诉", "undo", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "删除", "delete", null, true)});
            this.rBtnStationOper.Name = "rBtnStationOper";
            this.rBtnStationOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rBtnStationOper.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rBtnStationOper_ButtonClick);
            // 
            // colComplaintBigType
            // 
            this.colComplaintBigType.Caption = "责任大类";
            this.colComplaintBigType.ColumnEdit = this.hbtnBigTypeChange;
            this.colComplaintBigType.FieldName = "complaintBigTypeName";
            this.colComplaintBigType.Name = "colComplaintBigType";
            this.colComplaintBigType.Visible = true;
            this.colComplaintBigType.VisibleIndex = 11;
            // 
            // hbtnBigTypeChange
            // 
            this.hbtnBigTypeChange.AutoHeight = false;
            this.hbtnBigTypeChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnBigTypeChange.Image")));
            this.hbtnBigTypeChange.Name = "hbtnBigTypeChange";
            this.hbtnBigTypeChange.Click += new System.EventHandler(this.hbtnBigTypeChange_Click);
            // 
            // colComplaintSmallType
            // 
            this.colComplaintSmallType.Caption = "责任小类";
            this.colComplaintSmallType.ColumnEdit = this.hbtnSmallTypeChange;
            this.colComplaintSmallType.FieldName = "complaintSmallTypeName";
            this.colComplaintSmallType.Name = "colComplaintSmallType";
            this.colComplaintSmallType.Visible = true;
            this.colComplaintSmallType.VisibleIndex = 12;
            // 
            // hbtnSmallTypeChange
            // 
            this.hbtnSmallTypeChange.AutoHeight = false;
            this.hbtnSmallTypeChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnSmallTypeChange.Image")));
            this.hbtnSmallTypeChange.Name = "hbtnSmallTypeChange";
            this.hbtnSmallTypeChange.Click += new System.EventHandler(this.hbtnSmallTypeChange_Click);
            // 
            // hbtnUpdateAssistStatus
            // 
            this.hbtnUpdateAssistStatus.AutoHeight = false;
            this.hbtnUpdateAssistStatus.Image = ((System.Drawing.Image)(resources.GetObject("hbtnUpdateAssistStatus.Image")));
            this.hbtnUpdateAssistStatus.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.hbtnUpdateAssistStatus.Name = "hbtnUpdateAssistStatus";
            this.hbtnUpdateAssistStatus.Click += new System.EventHandler(this.hbtnUpdateAssistStatus_Click);
            // 
            // hbtnTypeChange
            // 
            this.hbtnTypeChange.Name = "hbtnTypeChange";
            // 
            // txtGoodsValue
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Money);
            this.inputAllowProvider4.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtGoodsValue.Location = new System.Drawing.Point(282, 77);
            this.inputAllowProvider3.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtGoodsValue, 8);
            this.inputAllowProvider2.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtGoodsValue, 32767);
            this.txtGoodsValue.Name = "txtGoodsValue";
            this.txtGoodsValue.Size = new System.Drawing.Size(163, 20);
            this.txtGoodsValue.StyleController = this.layoutControl2;
            this.txtGoodsValue.TabIndex = 13;
            // 
            // txtReceiveAddress
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtReceiveAddress.Location = new System.Drawing.Point(55, 125);
            this.inputAllowProvider3.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiveAddress, 32767);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Size = new System.Drawing.Size(918, 20);
            this.txtReceiveAddress.StyleController = this.layoutControl2;
            this.txtReceiveAddress.TabIndex = 9;
            // 
            // txtComplaintContent
            // 
            this.inputAllowProvider3.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider2.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtComplaintContent.Location = new System.Drawing.Point(55, 175);
            this.inputAllowProvider3.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtComplaintContent, 2000);
            this.inputAllowProvider2.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtComplaintContent, 32767);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(376, 87);
            this.txtComplaintContent.StyleController = this.layoutControl2;
            this.txtComplaintContent.TabIndex = 5;
            // 
            // searchTxtWaybillNo
            // 
            this.searchTxtWaybillNo.EditValue = "";
            this.inputAllowProvider4.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider2.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.searchTxtWaybillNo.Location = new System.Drawing.Point(55, 26);
            this.inputAllowProvider2.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.searchTxtWaybillNo.Name = "searchTxtWaybillNo";
            serializableAppearanceObject5.Options.UseImage = true;
            this.searchTxtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.searchTxtWaybillNo.Properties.NullValuePrompt = "Enter text to search...";
            this.searchTxtWaybillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchTxtWaybillNo.Properties.ValidateOnEnterKey = true;
            this.searchTxtWaybillNo.Size = new System.Drawing.Size(172, 20);
            this.searchTxtWaybillNo.StyleController = this.layoutControl2;
            this.searchTxtWaybillNo.TabIndex = 0;
            this.searchTxtWaybillNo.ButtonClick += new ButtonPressedEventHandler(this.searchTxtWaybillNo_ButtonClick);
            // 
            // cbbComplaintSource
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbComplaintSource.Location = new System.Drawing.Point(500, 52);
            this.inputAllowProvider5.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplaintSource, 32767);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.DropDownRows = 12;
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Properties.PopupSizeable = false;
            this.cbbComplaintSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintSource.Size = new System.Drawing.Size(161, 20);
            this.cbbComplaintSource.StyleController = this.layoutControl2;
            this.cbbComplaintSource.TabIndex = 11;
            // 
            // cbbSmallProblem
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbSmallProblem.Location = new System.Drawing.Point(282, 52);
            this.inputAllowProvider5.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbSmallProblem, 32767);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.DropDownRows = 12;
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Properties.PopupSizeable = false;
            this.cbbSmallProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSmallProblem.Size = new System.Drawing.Size(163, 20);
            this.cbbSmallProblem.StyleController = this.layoutControl2;
            this.cbbSmallProblem.TabIndex = 7;
            // 
            // cbbBigProblem
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbBigProblem.Location = new System.Drawing.Point(55, 52);
            this.inputAllowProvider5.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbBigProblem, 32767);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.DropDownRows = 12;
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Properties.PopupSizeable = false;
            this.cbbBigProblem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbbBigProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBigProblem.Size = new System.Drawing.Size(172, 20);
            this.cbbBigProblem.StyleController = this.layoutControl2;
            this.cbbBigProblem.TabIndex = 6;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // cbbLevel
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbLevel.Location = new System.Drawing.Point(665, 77);
            this.inputAllowProvider5.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbLevel, 32767);
            this.cbbLevel.Name = "cbbLevel";
            this.cbbLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLevel.Properties.NullText = "";
            this.cbbLevel.Properties.PopupSizeable = false;
            this.cbbLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbLevel.Size = new System.Drawing.Size(99, 20);
            this.cbbLevel.StyleController = this.layoutControl2;
            this.cbbLevel.TabIndex = 14;
            // 
            // txtCustomerPhone
            // 
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtCustomerPhone.Location = new System.Drawing.Point(500, 26);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerPhone, 32767);
            this.txtCustomerPhone.Name = "txtCustomerPhone";
            this.txtCustomerPhone.Properties.Buttons.AddRange(new EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(resources.GetObject("txtCustomerPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.txtCustomerPhone.Size = new System.Drawing.Size(160, 22);
            this.txtCustomerPhone.StyleController = this.layoutControl2;
            this.txtCustomerPhone.TabIndex = 4;
            this.txtCustomerPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomerPhone_ButtonClick);
            // 
            // cbbGoodsName
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbGoodsName.Location = new System.Drawing.Point(55, 77);
            this.inputAllowProvider5.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbGoodsName, 32767);
            this.cbbGoodsName.Name = "cbbGoodsName";
            this.cbbGoodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsName.Properties.NullText = "";
            this.cbbGoodsName.Size = new System.Drawing.Size(172, 20);
            this.cbbGoodsName.StyleController = this.layoutControl2;
            this.cbbGoodsName.TabIndex = 10;
            // 
            // cbbCustomerType
            // 
            this.inputAllowProvider2.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.cbbCustomerType.Location = new System.Drawing.Point(500, 77);
            this.inputAllowProvider5.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbCustomerType, 32767);
            this.cbbCustomerType.Name = "cbbCustomerType";
            this.cbbCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCustomerType.Properties.NullText = "";
            this.cbbCustomerType.Properties.PopupSizeable = false;
            this.cbbCustomerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCustomerType.Size = new System.Drawing.Size(110, 20);
            this.cbbCustomerType.StyleController = this.layoutControl2;
            this.cbbCustomerType.TabIndex = 8;
            // 
            // txtSendAddress
            // 
            this.inputAllowProvider2.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider5.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider1.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider4.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.inputAllowProvider3.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.Default);
            this.txtSendAddress.Location = new System.Drawing.Point(55, 101);
            this.inputAllowProvider3.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtSendAddress, 32767);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(918, 20);
            this.txtSendAddress.StyleController = this.layoutControl2;
            this.txtSendAddress.TabIndex = 11;
            // 
            // btnReportRegistError
            // 
            this.btnReportRegistError.Image = ((System.Drawing.Image)(resources.GetObject("btnReportRegistError.Image")));
            this.btnReportRegistError.Location = new System.Drawing.Point(104, 290);
            this.btnReportRegistError.Name = "btnReportRegistError";
            this.btnReportRegistError.Size = new System.Drawing.Size(85, 22);
            this.btnReportRegistError.StyleController = this.layoutControl2;
            this.btnReportRegistError.TabIndex = 18;
            this.btnReportRegistError.Text = "登记报错";
            this.btnReportRegistError.ToolTip = "收藏工单后,在工单收藏查询界面可以查询到";
            this.btnReportRegistError.Click += new System.EventHandler(this.btnReportRegistError_Click);
            // 
            // btnShowCaiNiaoInfo
            // 
            this.btnShowCaiNiaoInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowCaiNiaoInfo.Image")));
            this.btnShowCaiNiaoInfo.Location = new System.Drawing.Point(581, 149);
            this.btnShowCaiNiaoInfo.Name = "btnShowCaiNiaoInfo";
            this.btnShowCaiNiaoInfo.Size = new System.Drawing.Size(28, 22);
            this.btnShowCaiNiaoInfo.StyleController = this.layoutControl2;
            this.btnShowCaiNiaoInfo.TabIndex = 33;
            this.btnShowCaiNiaoInfo.Click += new System.EventHandler(this.btnShowCaiNiaoInfo_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.lciComplaintActiveAssist,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem8,
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem43,
            this.layoutControlItem24,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.lcApply,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem22,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem36,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem40,
            this.layoutControlItem50,
            this.layoutControlItem37,
            this.layoutControlItem14,
            this.layoutControlItem38,
            this.layoutControlItem19,
            this.layoutControlGroup3,
            this.layoutControlItem41,
            this.emptySpaceItem2,
            this.layoutControlGroup5,
            this.layoutControlItem10,
            this.lciReportRegistError,
            this.layoutControlItem13,
            this.layoutControlItem28,
            this.lciSendCoupon,
            this.emptySpaceItem1,
            this.lciShowCaiNiaoInfo,
            this.layoutBlacklist,
            this.layoutControlItem39,
            this.layoutControlItem51,
            this.emptySpaceItem4,
            this.layoutControlItem52,
            this.layoutOrderSource,
            this.lciStartChat,
            this.layoutControlItem33,
            this.layoutControlItem53,
            this.layoutControlItem54});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(977, 641);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnUpdate;
            this.layoutControlItem27.Location = new System.Drawing.Point(455, 286);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(62, 26);
        }
    }
}
