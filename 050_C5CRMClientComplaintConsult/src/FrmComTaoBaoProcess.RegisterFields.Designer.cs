using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Web.Services;
using System.Collections.Generic;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using System.Drawing.Printing;


namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComTaoBaoProcess
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComTaoBaoProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnProcessError.Text = "纠错";
            this.btnProcessError.Click += new System.EventHandler(this.btnProcessError_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(260, 292);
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
            this.gridDutyStations.Location = new System.Drawing.Point(7, 346);
            this.gridDutyStations.MainView = this.gridView1;
            this.gridDutyStations.Name = "gridDutyStations";
            this.gridDutyStations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hbtnDutyChange,
            this.hbtnStationChange,
            this.rBtnStationOper,
            this.hbtnStationIM,
            this.hbtnProviceStationIM,
            this.hbtnAssistPercentChange,
            this.hbtnBigTypeChange,
            this.hbtnSmallTypeChange});
            this.gridDutyStations.Size = new System.Drawing.Size(848, 180);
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
            this.colAssistProcessTime,
            this.colAssistPercentValue,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colComplaintBigTypeName,
            this.colComplaintSmallTypeName});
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
            this.gridColumn14.Width = 92;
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
            this.gridColumn2.Width = 94;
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
            this.colComplaintFlag.Width = 50;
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
            this.gridColumn4.Width = 50;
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
            this.gridColumn5.Caption = "被介入网点";
            this.gridColumn5.FieldName = "StringIsActivedAssist";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 48;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办";
            this.colReminders.FieldName = "RemindersName";
            this.colReminders.Name = "colReminders";
            this.colReminders.Width = 32;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉";
            this.colAppealStatus.FieldName = "AppealStatusName";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 5;
            this.colAppealStatus.Width = 33;
            // 
            // colIsActiveAssist
            // 
            this.colIsActiveAssist.Caption = "协助";
            this.colIsActiveAssist.FieldName = "StringIsApplyAssist";
            this.colIsActiveAssist.Name = "colIsActiveAssist";
            this.colIsActiveAssist.Visible = true;
            this.colIsActiveAssist.VisibleIndex = 6;
            this.colIsActiveAssist.Width = 35;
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
            this.gridColumn9.Width = 84;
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
            this.colAssistProcessTime.Width = 76;
            // 
            // colAssistPercentValue
            // 
            this.colAssistPercentValue.Caption = "介入比例";
            this.colAssistPercentValue.ColumnEdit = this.hbtnAssistPercentChange;
            this.colAssistPercentValue.FieldName = "AssistPercentValue";
            this.colAssistPercentValue.Name = "colAssistPercentValue";
            this.colAssistPercentValue.Visible = true;
            this.colAssistPercentValue.VisibleIndex = 9;
            this.colAssistPercentValue.Width = 51;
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
            this.gridColumn11.Width = 51;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "同意申诉", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "同意申诉", "agree", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "申请协助", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "如果处理不了的投诉，可以申请上级部门进行协助", "ToApply", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "驳回申诉", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "驳回申诉", "undo", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rBtnStationOper.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "删除", "delete", null, true)});
            this.rBtnStationOper.Name = "rBtnStationOper";
            this.rBtnStationOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rBtnStationOper.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rBtnStationOper_ButtonClick);
            // 
            // colComplaintBigTypeName
            // 
            this.colComplaintBigTypeName.Caption = "责任大类";
            this.colComplaintBigTypeName.ColumnEdit = this.hbtnBigTypeChange;
            this.colComplaintBigTypeName.FieldName = "complaintBigTypeName";
            this.colComplaintBigTypeName.Name = "colComplaintBigTypeName";
            this.colComplaintBigTypeName.Visible = true;
            this.colComplaintBigTypeName.VisibleIndex = 11;
            // 
            // hbtnBigTypeChange
            // 
            this.hbtnBigTypeChange.AutoHeight = false;
            this.hbtnBigTypeChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnBigTypeChange.Image")));
            this.hbtnBigTypeChange.Name = "hbtnBigTypeChange";
            this.hbtnBigTypeChange.Click += new System.EventHandler(this.hbtnBigTypeChange_Click);
            // 
            // colComplaintSmallTypeName
            // 
            this.colComplaintSmallTypeName.Caption = "责任小类";
            this.colComplaintSmallTypeName.ColumnEdit = this.hbtnSmallTypeChange;
            this.colComplaintSmallTypeName.FieldName = "complaintSmallTypeName";
            this.colComplaintSmallTypeName.Name = "colComplaintSmallTypeName";
            this.colComplaintSmallTypeName.Visible = true;
            this.colComplaintSmallTypeName.VisibleIndex = 12;
            // 
            // hbtnSmallTypeChange
            // 
            this.hbtnSmallTypeChange.AutoHeight = false;
            this.hbtnSmallTypeChange.Image = ((System.Drawing.Image)(resources.GetObject("hbtnSmallTypeChange.Image")));
            this.hbtnSmallTypeChange.Name = "hbtnSmallTypeChange";
            this.hbtnSmallTypeChange.Click += new System.EventHandler(this.hbtnSmallTypeChange_Click);
            // 
            // txtGoodsValue
            // 
            this.txtGoodsValue.Enabled = false;
            this.inputAllowProvider5.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.txtGoodsValue, NORRAREL.Framework.Client.CoreManager.InputType.NumberInput);
            this.txtGoodsValue.Location = new System.Drawing.Point(256, 79);
            this.inputAllowProvider6.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtGoodsValue, 8);
            this.inputAllowProvider5.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtGoodsValue, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtGoodsValue, 32767);
            this.txtGoodsValue.Name = "txtGoodsValue";
            this.txtGoodsValue.Size = new System.Drawing.Size(133, 20);
            this.txtGoodsValue.StyleController = this.layoutControl2;
            this.txtGoodsValue.TabIndex = 13;
            // 
            // txtReceiveAddress
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.txtReceiveAddress.Location = new System.Drawing.Point(55, 127);
            this.inputAllowProvider6.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtReceiveAddress, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtReceiveAddress, 32767);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Size = new System.Drawing.Size(803, 20);
            this.txtReceiveAddress.StyleController = this.layoutControl2;
            this.txtReceiveAddress.TabIndex = 9;
            // 
            // txtComplaintContent
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.txtComplaintContent.Location = new System.Drawing.Point(55, 177);
            this.inputAllowProvider5.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtComplaintContent, 2000);
            this.inputAllowProvider2.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtComplaintContent, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtComplaintContent, 32767);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(361, 87);
            this.txtComplaintContent.StyleController = this.layoutControl2;
            this.txtComplaintContent.TabIndex = 5;
            // 
            // searchTxtWaybillNo
            // 
            this.inputAllowProvider1.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.searchTxtWaybillNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.searchTxtWaybillNo.Location = new System.Drawing.Point(55, 28);
            this.inputAllowProvider2.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.searchTxtWaybillNo, 32767);
            this.searchTxtWaybillNo.Name = "searchTxtWaybillNo";
            serializableAppearanceObject5.Options.UseImage = true;
            this.searchTxtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.searchTxtWaybillNo.Properties.NullValuePrompt = "Enter text to search...";
            this.searchTxtWaybillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchTxtWaybillNo.Properties.ValidateOnEnterKey = true;
            this.searchTxtWaybillNo.Size = new System.Drawing.Size(146, 20);
            this.searchTxtWaybillNo.StyleController = this.layoutControl2;
            this.searchTxtWaybillNo.TabIndex = 0;
            this.searchTxtWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchTxtWaybillNo_ButtonClick);
            // 
            // cbbComplaintSource
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbComplaintSource.Location = new System.Drawing.Point(444, 54);
            this.inputAllowProvider5.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbComplaintSource, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbComplaintSource, 32767);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.DropDownRows = 12;
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Properties.PopupSizeable = false;
            this.cbbComplaintSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintSource.Size = new System.Drawing.Size(153, 20);
            this.cbbComplaintSource.StyleController = this.layoutControl2;
            this.cbbComplaintSource.TabIndex = 11;
            // 
            // cbbSmallProblem
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbSmallProblem.Location = new System.Drawing.Point(256, 54);
            this.inputAllowProvider5.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbSmallProblem, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbSmallProblem, 32767);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.DropDownRows = 12;
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Properties.PopupSizeable = false;
            this.cbbSmallProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbSmallProblem.Size = new System.Drawing.Size(133, 20);
            this.cbbSmallProblem.StyleController = this.layoutControl2;
            this.cbbSmallProblem.TabIndex = 7;
            // 
            // cbbBigProblem
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbBigProblem.Location = new System.Drawing.Point(55, 54);
            this.inputAllowProvider5.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbBigProblem, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbBigProblem, 32767);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.DropDownRows = 12;
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Properties.PopupSizeable = false;
            this.cbbBigProblem.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbbBigProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbBigProblem.Size = new System.Drawing.Size(146, 20);
            this.cbbBigProblem.StyleController = this.layoutControl2;
            this.cbbBigProblem.TabIndex = 6;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // cbbLevel
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbLevel, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbLevel.Location = new System.Drawing.Point(652, 79);
            this.inputAllowProvider5.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbLevel, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbLevel, 32767);
            this.cbbLevel.Name = "cbbLevel";
            this.cbbLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLevel.Properties.NullText = "";
            this.cbbLevel.Properties.PopupSizeable = false;
            this.cbbLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbLevel.Size = new System.Drawing.Size(85, 20);
            this.cbbLevel.StyleController = this.layoutControl2;
            this.cbbLevel.TabIndex = 14;
            // 
            // txtCustomerPhone
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.txtCustomerPhone, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.txtCustomerPhone.Location = new System.Drawing.Point(445, 28);
            this.inputAllowProvider2.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider6.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtCustomerPhone, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtCustomerPhone, 32767);
            this.txtCustomerPhone.Name = "txtCustomerPhone";
            this.txtCustomerPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("txtCustomerPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.txtCustomerPhone.Size = new System.Drawing.Size(152, 22);
            this.txtCustomerPhone.StyleController = this.layoutControl2;
            this.txtCustomerPhone.TabIndex = 4;
            this.txtCustomerPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomerPhone_ButtonClick);
            // 
            // cbbGoodsName
            // 
            this.cbbGoodsName.Enabled = false;
            this.inputAllowProvider7.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbGoodsName, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbGoodsName.Location = new System.Drawing.Point(55, 79);
            this.inputAllowProvider5.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbGoodsName, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbGoodsName, 32767);
            this.cbbGoodsName.Name = "cbbGoodsName";
            this.cbbGoodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsName.Properties.NullText = "";
            this.cbbGoodsName.Size = new System.Drawing.Size(146, 20);
            this.cbbGoodsName.StyleController = this.layoutControl2;
            this.cbbGoodsName.TabIndex = 10;
            // 
            // cbbCustomerType
            // 
            this.inputAllowProvider7.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.cbbCustomerType, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.cbbCustomerType.Location = new System.Drawing.Point(444, 79);
            this.inputAllowProvider5.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider6.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider3.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider4.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider1.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider2.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider8.SetMaxLength(this.cbbCustomerType, 32767);
            this.inputAllowProvider7.SetMaxLength(this.cbbCustomerType, 32767);
            this.cbbCustomerType.Name = "cbbCustomerType";
            this.cbbCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCustomerType.Properties.NullText = "";
            this.cbbCustomerType.Properties.PopupSizeable = false;
            this.cbbCustomerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbCustomerType.Size = new System.Drawing.Size(153, 20);
            this.cbbCustomerType.StyleController = this.layoutControl2;
            this.cbbCustomerType.TabIndex = 8;
            // 
            // txtSendAddress
            // 
            this.inputAllowProvider5.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider1.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.txtSendAddress.Location = new System.Drawing.Point(55, 103);
            this.inputAllowProvider6.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider2.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider4.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider1.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider5.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider3.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider7.SetMaxLength(this.txtSendAddress, 32767);
            this.inputAllowProvider8.SetMaxLength(this.txtSendAddress, 32767);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(803, 20);
            this.txtSendAddress.StyleController = this.layoutControl2;
            this.txtSendAddress.TabIndex = 11;
            // 
            // SearchOrderNo
            // 
            this.inputAllowProvider1.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider2.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider3.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider4.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider6.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider5.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider8.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.inputAllowProvider7.SetInputDataType(this.SearchOrderNo, NORRAREL.Framework.Client.CoreManager.InputType.WrodStyleInput);
            this.SearchOrderNo.Location = new System.Drawing.Point(421, 151);
            this.inputAllowProvider2.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider1.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider4.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider3.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider6.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider5.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider7.SetMaxLength(this.SearchOrderNo, 32767);
            this.inputAllowProvider8.SetMaxLength(this.SearchOrderNo, 32767);
            this.SearchOrderNo.Name = "SearchOrderNo";
            this.SearchOrderNo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.SearchOrderNo.Properties.Appearance.Options.UseForeColor = true;
            serializableAppearanceObject19.Options.UseImage = true;
            this.SearchOrderNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            this.SearchOrderNo.Properties.NullValuePrompt = "Enter text to search...";
            this.SearchOrderNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.SearchOrderNo.Properties.ValidateOnEnterKey = true;
            this.SearchOrderNo.Size = new System.Drawing.Size(113, 20);
            this.SearchOrderNo.StyleController = this.layoutControl2;
            this.SearchOrderNo.TabIndex = 0;
            this.SearchOrderNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SearchOrderNo_ButtonClick);
            // 
            // btnUpdateAssistReason
            // 
            this.btnUpdateAssistReason.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateAssistReason.Image")));
            this.btnUpdateAssistReason.Location = new System.Drawing.Point(376, 292);
            this.btnUpdateAssistReason.Name = "btnUpdateAssistReason";
            this.btnUpdateAssistReason.Size = new System.Drawing.Size(108, 22);
            this.btnUpdateAssistReason.StyleController = this.layoutControl2;
            this.btnUpdateAssistReason.TabIndex = 19;
            this.btnUpdateAssistReason.Text = "修改介入原因";
            this.btnUpdateAssistReason.ToolTip = "修改介入原因,完结后不允许修改";
            this.btnUpdateAssistReason.Click += new System.EventHandler(this.btnUpdateAssistReason_Click);
            // 
            // btnManualAssist
            // 
            this.btnManualAssist.Image = ((System.Drawing.Image)(resources.GetObject("btnManualAssist.Image")));
            this.btnManualAssist.Location = new System.Drawing.Point(488, 292);
            this.btnManualAssist.Name = "btnManualAssist";
            this.btnManualAssist.Size = new System.Drawing.Size(78, 22);
            this.btnManualAssist.StyleController = this.layoutControl2;
            this.btnManualAssist.TabIndex = 19;
            this.btnManualAssist.Text = "手动介入";
            this.btnManualAssist.ToolTip = "手动介入";
            this.btnManualAssist.Click += new System.EventHandler(this.btnManualAssist_Click);
            // 
            // lblIsCaiNiaoAlliance
            // 
            this.lblIsCaiNiaoAlliance.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsCaiNiaoAlliance.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblIsCaiNiaoAlliance.Location = new System.Drawing.Point(635, 4);
            this.lblIsCaiNiaoAlliance.Name = "lblIsCaiNiaoAlliance";
            this.lblIsCaiNiaoAlliance.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblIsCaiNiaoAlliance.Size = new System.Drawing.Size(173, 17);
            this.lblIsCaiNiaoAlliance.StyleController = this.layoutControl2;
            this.lblIsCaiNiaoAlliance.TabIndex = 3;
            this.lblIsCaiNiaoAlliance.Text = "菜鸟联盟";
            // 
            // lblDelayTypeName
            // 
            this.lblDelayTypeName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelayTypeName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDelayTypeName.Location = new System.Drawing.Point(538, 151);
            this.lblDelayTypeName.Name = "lblDelayTypeName";
            this.lblDelayTypeName.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblDelayTypeName.Size = new System.Drawing.Size(69, 17);
            this.lblDelayTypeName.StyleController = this.layoutControl2;
            this.lblDelayTypeName.TabIndex = 36;
            this.lblDelayTypeName.Text = "延误程度： ";
            // 
            // btnStartChat
            // 
            this.btnStartChat.Image = ((System.Drawing.Image)(resources.GetObject("btnStartChat.Image")));
            this.btnStartChat.Location = new System.Drawing.Point(364, 28);
            this.btnStartChat.Name = "btnStartChat";
            this.btnStartChat.Size = new System.Drawing.Size(26, 22);
            this.btnStartChat.StyleController = this.layoutControl2;
            this.btnStartChat.TabIndex = 42;
            this.btnStartChat.Click += new System.EventHandler(this.btnStartChat_Click);

            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
        }
    }
}
