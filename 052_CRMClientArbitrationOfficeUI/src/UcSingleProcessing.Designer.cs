using C5.Common.Client;
using C5.Common;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcSingleProcessing
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.ReportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAppointSinglePersonCode = new AutoCompleteTextBox();
            this.txtArbitratorUserCode = new AutoCompleteTextBox();
            this.txtSinglePersonCode = new AutoCompleteTextBox();
            this.luStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtArbitratorUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtAppointSinglePersonName = new DevExpress.XtraEditors.TextEdit();
            this.txtSinglePersonName = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistrictId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistrictName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSingle = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.pagerControl1 = new PagerControl();
            this.luApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.ReportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsuranceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInsurance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaobao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaobaoBillNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValuables = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValuablesBillNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInquiryProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRejectReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbolishReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRejectForever = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbolishName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbolishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccidentParts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccordingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.luDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDesStation = new AutoCompleteTextBox();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EndProvinceStationEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBox2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnDis = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.benExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtWaybillNo = new DevExpress.XtraEditors.MemoEdit();
            this.ToManagementNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.lupReportProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueApplySource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.luBigApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkApplySource = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkStation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ManagementNameEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lpCustomerStarLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.Name = "ReportEndDate";
            this.ReportEndDate.Location = new System.Drawing.Point(8, 8);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Location = new System.Drawing.Point(138, 8);
            // 
            // txtAppointSinglePersonCode
            // 
            this.txtAppointSinglePersonCode.Name = "txtAppointSinglePersonCode";
            this.txtAppointSinglePersonCode.Location = new System.Drawing.Point(268, 8);
            this.txtAppointSinglePersonCode.EditValueChanged += this.txtAppointSinglePersonCode_EditValueChanged;
            this.txtAppointSinglePersonCode.ItemSelected += this.txtAppointSinglePersonCode_ItemSelected;
            // 
            // txtArbitratorUserCode
            // 
            this.txtArbitratorUserCode.Name = "txtArbitratorUserCode";
            this.txtArbitratorUserCode.Location = new System.Drawing.Point(398, 8);
            this.txtArbitratorUserCode.EditValueChanged += this.txtArbitratorUserCode_EditValueChanged;
            this.txtArbitratorUserCode.ItemSelected += this.txtArbitratorUserCode_ItemSelected;
            // 
            // txtSinglePersonCode
            // 
            this.txtSinglePersonCode.Name = "txtSinglePersonCode";
            this.txtSinglePersonCode.Location = new System.Drawing.Point(528, 8);
            this.txtSinglePersonCode.EditValueChanged += this.txtSinglePersonCode_EditValueChanged;
            this.txtSinglePersonCode.ItemSelected += this.txtSinglePersonCode_ItemSelected;
            // 
            // luStatus
            // 
            this.luStatus.Name = "luStatus";
            this.luStatus.Location = new System.Drawing.Point(658, 8);
            // 
            // txtArbitratorUserName
            // 
            this.txtArbitratorUserName.Name = "txtArbitratorUserName";
            this.txtArbitratorUserName.Location = new System.Drawing.Point(788, 8);
            // 
            // txtAppointSinglePersonName
            // 
            this.txtAppointSinglePersonName.Name = "txtAppointSinglePersonName";
            this.txtAppointSinglePersonName.Location = new System.Drawing.Point(8, 36);
            // 
            // txtSinglePersonName
            // 
            this.txtSinglePersonName.Name = "txtSinglePersonName";
            this.txtSinglePersonName.Location = new System.Drawing.Point(138, 36);
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Caption = "WaybillNo";
            this.colWaybillNo.Visible = true;
            // 
            // colState
            // 
            this.colState.Name = "colState";
            this.colState.FieldName = "State";
            this.colState.Caption = "State";
            this.colState.Visible = true;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Caption = "ProcessUserName";
            this.colProcessUserName.Visible = true;
            // 
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.FieldName = "ArbitrageUserName";
            this.colArbitrageUserName.Caption = "ArbitrageUserName";
            this.colArbitrageUserName.Visible = true;
            // 
            // colDistrictId
            // 
            this.colDistrictId.Name = "colDistrictId";
            this.colDistrictId.FieldName = "DistrictId";
            this.colDistrictId.Caption = "DistrictId";
            this.colDistrictId.Visible = true;
            // 
            // colDistrictName
            // 
            this.colDistrictName.Name = "colDistrictName";
            this.colDistrictName.FieldName = "DistrictName";
            this.colDistrictName.Caption = "DistrictName";
            this.colDistrictName.Visible = true;
            // 
            // colApplyerStationId
            // 
            this.colApplyerStationId.Name = "colApplyerStationId";
            this.colApplyerStationId.FieldName = "ApplyerStationId";
            this.colApplyerStationId.Caption = "ApplyerStationId";
            this.colApplyerStationId.Visible = true;
            // 
            // colApplyerStationName
            // 
            this.colApplyerStationName.Name = "colApplyerStationName";
            this.colApplyerStationName.FieldName = "ApplyerStationName";
            this.colApplyerStationName.Caption = "ApplyerStationName";
            this.colApplyerStationName.Visible = true;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.FieldName = "ApplyDate";
            this.colApplyDate.Caption = "ApplyDate";
            this.colApplyDate.Visible = true;
            // 
            // colApplyTypeName
            // 
            this.colApplyTypeName.Name = "colApplyTypeName";
            this.colApplyTypeName.FieldName = "ApplyTypeName";
            this.colApplyTypeName.Caption = "ApplyTypeName";
            this.colApplyTypeName.Visible = true;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // colGoodsType
            // 
            this.colGoodsType.Name = "colGoodsType";
            this.colGoodsType.FieldName = "GoodsType";
            this.colGoodsType.Caption = "GoodsType";
            this.colGoodsType.Visible = true;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.FieldName = "SendStationName";
            this.colSendStationName.Caption = "SendStationName";
            this.colSendStationName.Visible = true;
            // 
            // colDestinationName
            // 
            this.colDestinationName.Name = "colDestinationName";
            this.colDestinationName.FieldName = "DestinationName";
            this.colDestinationName.Caption = "DestinationName";
            this.colDestinationName.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btnSingle
            // 
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Location = new System.Drawing.Point(268, 36);
            this.btnSingle.Text = "btnSingle";
            this.btnSingle.Click += this.btnSingle_Click;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Location = new System.Drawing.Point(398, 36);
            // 
            // pagerControl1
            // 
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.LoadData += this.pagerControl1_LoadData;
            // 
            // luApplyType
            // 
            this.luApplyType.Name = "luApplyType";
            this.luApplyType.Location = new System.Drawing.Point(528, 36);
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.Name = "ReportStartDate";
            this.ReportStartDate.Location = new System.Drawing.Point(658, 36);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Name = "layoutControlItem16";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Name = "layoutControlItem18";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Name = "layoutControlItem14";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Name = "layoutControlItem11";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // colId
            // 
            this.colId.Name = "colId";
            this.colId.FieldName = "Id";
            this.colId.Caption = "Id";
            this.colId.Visible = true;
            // 
            // colSendStationId
            // 
            this.colSendStationId.Name = "colSendStationId";
            this.colSendStationId.FieldName = "SendStationId";
            this.colSendStationId.Caption = "SendStationId";
            this.colSendStationId.Visible = true;
            // 
            // colSenderName
            // 
            this.colSenderName.Name = "colSenderName";
            this.colSenderName.FieldName = "SenderName";
            this.colSenderName.Caption = "SenderName";
            this.colSenderName.Visible = true;
            // 
            // colSenderPhone
            // 
            this.colSenderPhone.Name = "colSenderPhone";
            this.colSenderPhone.FieldName = "SenderPhone";
            this.colSenderPhone.Caption = "SenderPhone";
            this.colSenderPhone.Visible = true;
            // 
            // colSenderCompany
            // 
            this.colSenderCompany.Name = "colSenderCompany";
            this.colSenderCompany.FieldName = "SenderCompany";
            this.colSenderCompany.Caption = "SenderCompany";
            this.colSenderCompany.Visible = true;
            // 
            // colSenderAddress
            // 
            this.colSenderAddress.Name = "colSenderAddress";
            this.colSenderAddress.FieldName = "SenderAddress";
            this.colSenderAddress.Caption = "SenderAddress";
            this.colSenderAddress.Visible = true;
            // 
            // colDestinationId
            // 
            this.colDestinationId.Name = "colDestinationId";
            this.colDestinationId.FieldName = "DestinationId";
            this.colDestinationId.Caption = "DestinationId";
            this.colDestinationId.Visible = true;
            // 
            // colReceiverName
            // 
            this.colReceiverName.Name = "colReceiverName";
            this.colReceiverName.FieldName = "ReceiverName";
            this.colReceiverName.Caption = "ReceiverName";
            this.colReceiverName.Visible = true;
            // 
            // colReceiverPhone
            // 
            this.colReceiverPhone.Name = "colReceiverPhone";
            this.colReceiverPhone.FieldName = "ReceiverPhone";
            this.colReceiverPhone.Caption = "ReceiverPhone";
            this.colReceiverPhone.Visible = true;
            // 
            // colReceiverCompany
            // 
            this.colReceiverCompany.Name = "colReceiverCompany";
            this.colReceiverCompany.FieldName = "ReceiverCompany";
            this.colReceiverCompany.Caption = "ReceiverCompany";
            this.colReceiverCompany.Visible = true;
            // 
            // colReceiverAddress
            // 
            this.colReceiverAddress.Name = "colReceiverAddress";
            this.colReceiverAddress.FieldName = "ReceiverAddress";
            this.colReceiverAddress.Caption = "ReceiverAddress";
            this.colReceiverAddress.Visible = true;
            // 
            // colWeight
            // 
            this.colWeight.Name = "colWeight";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Caption = "Weight";
            this.colWeight.Visible = true;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Caption = "GoodsName";
            this.colGoodsName.Visible = true;
            // 
            // colInsuranceAmount
            // 
            this.colInsuranceAmount.Name = "colInsuranceAmount";
            this.colInsuranceAmount.FieldName = "InsuranceAmount";
            this.colInsuranceAmount.Caption = "InsuranceAmount";
            this.colInsuranceAmount.Visible = true;
            // 
            // colIsInsurance
            // 
            this.colIsInsurance.Name = "colIsInsurance";
            this.colIsInsurance.FieldName = "IsInsurance";
            this.colIsInsurance.Caption = "IsInsurance";
            this.colIsInsurance.Visible = true;
            // 
            // colAmount
            // 
            this.colAmount.Name = "colAmount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Caption = "Amount";
            this.colAmount.Visible = true;
            // 
            // colWorth
            // 
            this.colWorth.Name = "colWorth";
            this.colWorth.FieldName = "Worth";
            this.colWorth.Caption = "Worth";
            this.colWorth.Visible = true;
            // 
            // colIsTaobao
            // 
            this.colIsTaobao.Name = "colIsTaobao";
            this.colIsTaobao.FieldName = "IsTaobao";
            this.colIsTaobao.Caption = "IsTaobao";
            this.colIsTaobao.Visible = true;
            // 
            // colTaobaoBillNumber
            // 
            this.colTaobaoBillNumber.Name = "colTaobaoBillNumber";
            this.colTaobaoBillNumber.FieldName = "TaobaoBillNumber";
            this.colTaobaoBillNumber.Caption = "TaobaoBillNumber";
            this.colTaobaoBillNumber.Visible = true;
            // 
            // colIsValuables
            // 
            this.colIsValuables.Name = "colIsValuables";
            this.colIsValuables.FieldName = "IsValuables";
            this.colIsValuables.Caption = "IsValuables";
            this.colIsValuables.Visible = true;
            // 
            // colValuablesBillNumber
            // 
            this.colValuablesBillNumber.Name = "colValuablesBillNumber";
            this.colValuablesBillNumber.FieldName = "ValuablesBillNumber";
            this.colValuablesBillNumber.Caption = "ValuablesBillNumber";
            this.colValuablesBillNumber.Visible = true;
            // 
            // colApplyType
            // 
            this.colApplyType.Name = "colApplyType";
            this.colApplyType.FieldName = "ApplyType";
            this.colApplyType.Caption = "ApplyType";
            this.colApplyType.Visible = true;
            // 
            // colApplyerPhone
            // 
            this.colApplyerPhone.Name = "colApplyerPhone";
            this.colApplyerPhone.FieldName = "ApplyerPhone";
            this.colApplyerPhone.Caption = "ApplyerPhone";
            this.colApplyerPhone.Visible = true;
            // 
            // colApplyerName
            // 
            this.colApplyerName.Name = "colApplyerName";
            this.colApplyerName.FieldName = "ApplyerName";
            this.colApplyerName.Caption = "ApplyerName";
            this.colApplyerName.Visible = true;
            // 
            // colApplyDescription
            // 
            this.colApplyDescription.Name = "colApplyDescription";
            this.colApplyDescription.FieldName = "ApplyDescription";
            this.colApplyDescription.Caption = "ApplyDescription";
            this.colApplyDescription.Visible = true;
            // 
            // colInquiryProcess
            // 
            this.colInquiryProcess.Name = "colInquiryProcess";
            this.colInquiryProcess.FieldName = "InquiryProcess";
            this.colInquiryProcess.Caption = "InquiryProcess";
            this.colInquiryProcess.Visible = true;
            // 
            // colArbitrageResult
            // 
            this.colArbitrageResult.Name = "colArbitrageResult";
            this.colArbitrageResult.FieldName = "ArbitrageResult";
            this.colArbitrageResult.Caption = "ArbitrageResult";
            this.colArbitrageResult.Visible = true;
            // 
            // colAmercement
            // 
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Caption = "Amercement";
            this.colAmercement.Visible = true;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.FieldName = "ArbitrageDate";
            this.colArbitrageDate.Caption = "ArbitrageDate";
            this.colArbitrageDate.Visible = true;
            // 
            // colRemark
            // 
            this.colRemark.Name = "colRemark";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Caption = "Remark";
            this.colRemark.Visible = true;
            // 
            // colArbitrageStationId
            // 
            this.colArbitrageStationId.Name = "colArbitrageStationId";
            this.colArbitrageStationId.FieldName = "ArbitrageStationId";
            this.colArbitrageStationId.Caption = "ArbitrageStationId";
            this.colArbitrageStationId.Visible = true;
            // 
            // colArbitrageStationName
            // 
            this.colArbitrageStationName.Name = "colArbitrageStationName";
            this.colArbitrageStationName.FieldName = "ArbitrageStationName";
            this.colArbitrageStationName.Caption = "ArbitrageStationName";
            this.colArbitrageStationName.Visible = true;
            // 
            // colDeleteTag
            // 
            this.colDeleteTag.Name = "colDeleteTag";
            this.colDeleteTag.FieldName = "DeleteTag";
            this.colDeleteTag.Caption = "DeleteTag";
            this.colDeleteTag.Visible = true;
            // 
            // colRejectReason
            // 
            this.colRejectReason.Name = "colRejectReason";
            this.colRejectReason.FieldName = "RejectReason";
            this.colRejectReason.Caption = "RejectReason";
            this.colRejectReason.Visible = true;
            // 
            // colAbolishReason
            // 
            this.colAbolishReason.Name = "colAbolishReason";
            this.colAbolishReason.FieldName = "AbolishReason";
            this.colAbolishReason.Caption = "AbolishReason";
            this.colAbolishReason.Visible = true;
            // 
            // colProcessRemark
            // 
            this.colProcessRemark.Name = "colProcessRemark";
            this.colProcessRemark.FieldName = "ProcessRemark";
            this.colProcessRemark.Caption = "ProcessRemark";
            this.colProcessRemark.Visible = true;
            // 
            // colRejectForever
            // 
            this.colRejectForever.Name = "colRejectForever";
            this.colRejectForever.FieldName = "RejectForever";
            this.colRejectForever.Caption = "RejectForever";
            this.colRejectForever.Visible = true;
            // 
            // colVerifyDate
            // 
            this.colVerifyDate.Name = "colVerifyDate";
            this.colVerifyDate.FieldName = "VerifyDate";
            this.colVerifyDate.Caption = "VerifyDate";
            this.colVerifyDate.Visible = true;
            // 
            // colConfirmDate
            // 
            this.colConfirmDate.Name = "colConfirmDate";
            this.colConfirmDate.FieldName = "ConfirmDate";
            this.colConfirmDate.Caption = "ConfirmDate";
            this.colConfirmDate.Visible = true;
            // 
            // colSendDate
            // 
            this.colSendDate.Name = "colSendDate";
            this.colSendDate.FieldName = "SendDate";
            this.colSendDate.Caption = "SendDate";
            this.colSendDate.Visible = true;
            // 
            // colApplyNotes
            // 
            this.colApplyNotes.Name = "colApplyNotes";
            this.colApplyNotes.FieldName = "ApplyNotes";
            this.colApplyNotes.Caption = "ApplyNotes";
            this.colApplyNotes.Visible = true;
            // 
            // colAbolishName
            // 
            this.colAbolishName.Name = "colAbolishName";
            this.colAbolishName.FieldName = "AbolishName";
            this.colAbolishName.Caption = "AbolishName";
            this.colAbolishName.Visible = true;
            // 
            // colAbolishDate
            // 
            this.colAbolishDate.Name = "colAbolishDate";
            this.colAbolishDate.FieldName = "AbolishDate";
            this.colAbolishDate.Caption = "AbolishDate";
            this.colAbolishDate.Visible = true;
            // 
            // colIsVip
            // 
            this.colIsVip.Name = "colIsVip";
            this.colIsVip.FieldName = "IsVip";
            this.colIsVip.Caption = "IsVip";
            this.colIsVip.Visible = true;
            // 
            // colTransportType
            // 
            this.colTransportType.Name = "colTransportType";
            this.colTransportType.FieldName = "TransportType";
            this.colTransportType.Caption = "TransportType";
            this.colTransportType.Visible = true;
            // 
            // colHistoryId
            // 
            this.colHistoryId.Name = "colHistoryId";
            this.colHistoryId.FieldName = "HistoryId";
            this.colHistoryId.Caption = "HistoryId";
            this.colHistoryId.Visible = true;
            // 
            // colApplerCode
            // 
            this.colApplerCode.Name = "colApplerCode";
            this.colApplerCode.FieldName = "ApplerCode";
            this.colApplerCode.Caption = "ApplerCode";
            this.colApplerCode.Visible = true;
            // 
            // colArbitrageUserCode
            // 
            this.colArbitrageUserCode.Name = "colArbitrageUserCode";
            this.colArbitrageUserCode.FieldName = "ArbitrageUserCode";
            this.colArbitrageUserCode.Caption = "ArbitrageUserCode";
            this.colArbitrageUserCode.Visible = true;
            // 
            // colProcessUserCode
            // 
            this.colProcessUserCode.Name = "colProcessUserCode";
            this.colProcessUserCode.FieldName = "ProcessUserCode";
            this.colProcessUserCode.Caption = "ProcessUserCode";
            this.colProcessUserCode.Visible = true;
            // 
            // colStateName
            // 
            this.colStateName.Name = "colStateName";
            this.colStateName.FieldName = "StateName";
            this.colStateName.Caption = "StateName";
            this.colStateName.Visible = true;
            // 
            // colDealDepartmentId
            // 
            this.colDealDepartmentId.Name = "colDealDepartmentId";
            this.colDealDepartmentId.FieldName = "DealDepartmentId";
            this.colDealDepartmentId.Caption = "DealDepartmentId";
            this.colDealDepartmentId.Visible = true;
            // 
            // colInputControl
            // 
            this.colInputControl.Name = "colInputControl";
            this.colInputControl.FieldName = "InputControl";
            this.colInputControl.Caption = "InputControl";
            this.colInputControl.Visible = true;
            // 
            // colAccidentParts
            // 
            this.colAccidentParts.Name = "colAccidentParts";
            this.colAccidentParts.FieldName = "AccidentParts";
            this.colAccidentParts.Caption = "AccidentParts";
            this.colAccidentParts.Visible = true;
            // 
            // colAccordingType
            // 
            this.colAccordingType.Name = "colAccordingType";
            this.colAccordingType.FieldName = "AccordingType";
            this.colAccordingType.Caption = "AccordingType";
            this.colAccordingType.Visible = true;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Location = new System.Drawing.Point(788, 36);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Name = "layoutControlItem19";
            // 
            // luDepartment
            // 
            this.luDepartment.Name = "luDepartment";
            this.luDepartment.Location = new System.Drawing.Point(8, 64);
            this.luDepartment.EditValueChanged += this.luDepartment_EditValueChanged;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Name = "layoutControlItem20";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "1";
            this.gridColumn1.Visible = true;
            // 
            // txtDesStation
            // 
            this.txtDesStation.Name = "txtDesStation";
            this.txtDesStation.Location = new System.Drawing.Point(138, 64);
            this.txtDesStation.ItemSelected += this.txtDesStation_ItemSelected;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Name = "layoutControlItem21";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(268, 64);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Name = "layoutControlItem22";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Name = "layoutControlItem24";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Name = "layoutControlItem25";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // EndProvinceStationEdit
            // 
            this.EndProvinceStationEdit.Name = "EndProvinceStationEdit";
            this.EndProvinceStationEdit.Location = new System.Drawing.Point(398, 64);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Name = "layoutControlItem26";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "2";
            this.gridColumn2.Visible = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Caption = "3";
            this.gridColumn3.Visible = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Caption = "4";
            this.gridColumn4.Visible = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Location = new System.Drawing.Point(528, 64);
            // 
            // btnSelect
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Location = new System.Drawing.Point(658, 64);
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += this.btnSelect_Click;
            // 
            // btnDis
            // 
            this.btnDis.Name = "btnDis";
            this.btnDis.Location = new System.Drawing.Point(788, 64);
            this.btnDis.Text = "btnDis";
            this.btnDis.Click += this.btnDis_Click;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Name = "layoutControlItem28";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Name = "layoutControlItem27";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Name = "layoutControlItem29";
            // 
            // benExport
            // 
            this.benExport.Name = "benExport";
            this.benExport.Location = new System.Drawing.Point(8, 92);
            this.benExport.Text = "导出";
            this.benExport.Click += this.benExport_Click;
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Location = new System.Drawing.Point(138, 92);
            this.btnReset.Text = "重置";
            this.btnReset.Click += this.btnReset_Click;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Name = "layoutControlItem23";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Location = new System.Drawing.Point(268, 92);
            // 
            // ToManagementNameEdit
            // 
            this.ToManagementNameEdit.Name = "ToManagementNameEdit";
            this.ToManagementNameEdit.Location = new System.Drawing.Point(398, 92);
            // 
            // lupReportProvince
            // 
            this.lupReportProvince.Name = "lupReportProvince";
            this.lupReportProvince.Location = new System.Drawing.Point(528, 92);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Location = new System.Drawing.Point(658, 92);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Location = new System.Drawing.Point(788, 92);
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += this.simpleButton1_Click;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Name = "layoutControlItem30";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Caption = "5";
            this.gridColumn5.Visible = true;
            // 
            // lueApplySource
            // 
            this.lueApplySource.Name = "lueApplySource";
            // 
            // luBigApplyType
            // 
            this.luBigApplyType.Name = "luBigApplyType";
            this.luBigApplyType.Location = new System.Drawing.Point(8, 120);
            this.luBigApplyType.EditValueChanged += this.luBigApplyType_EditValueChanged;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Name = "layoutControlItem32";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // chkApplySource
            // 
            this.chkApplySource.Name = "chkApplySource";
            this.chkApplySource.Location = new System.Drawing.Point(138, 120);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Name = "layoutControlItem33";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // chkStation
            // 
            this.chkStation.Name = "chkStation";
            this.chkStation.Location = new System.Drawing.Point(268, 120);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Name = "layoutControlItem31";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            // 
            // ManagementNameEdit
            // 
            this.ManagementNameEdit.Name = "ManagementNameEdit";
            this.ManagementNameEdit.Location = new System.Drawing.Point(398, 120);
            this.ManagementNameEdit.EditValueChanged += this.ManagementNameEdit_EditValueChanged;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Caption = "6";
            this.gridColumn6.Visible = true;
            // 
            // lpCustomerStarLevel
            // 
            this.lpCustomerStarLevel.Name = "lpCustomerStarLevel";
            this.lpCustomerStarLevel.Location = new System.Drawing.Point(528, 120);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colState,
            this.colProcessUserName,
            this.colArbitrageUserName,
            this.colDistrictId,
            this.colDistrictName,
            this.colApplyerStationId,
            this.colApplyerStationName,
            this.colApplyDate,
            this.colApplyTypeName,
            this.colGoodsType,
            this.colSendStationName,
            this.colDestinationName,
            this.colId,
            this.colSendStationId,
            this.colSenderName,
            this.colSenderPhone,
            this.colSenderCompany,
            this.colSenderAddress,
            this.colDestinationId,
            this.colReceiverName,
            this.colReceiverPhone,
            this.colReceiverCompany,
            this.colReceiverAddress,
            this.colWeight,
            this.colGoodsName,
            this.colInsuranceAmount,
            this.colIsInsurance,
            this.colAmount,
            this.colWorth,
            this.colIsTaobao,
            this.colTaobaoBillNumber,
            this.colIsValuables,
            this.colValuablesBillNumber,
            this.colApplyType,
            this.colApplyerPhone,
            this.colApplyerName,
            this.colApplyDescription,
            this.colInquiryProcess,
            this.colArbitrageResult,
            this.colAmercement,
            this.colArbitrageDate,
            this.colRemark,
            this.colArbitrageStationId,
            this.colArbitrageStationName,
            this.colDeleteTag,
            this.colRejectReason,
            this.colAbolishReason,
            this.colProcessRemark,
            this.colRejectForever,
            this.colVerifyDate,
            this.colConfirmDate,
            this.colSendDate,
            this.colApplyNotes,
            this.colAbolishName,
            this.colAbolishDate,
            this.colIsVip,
            this.colTransportType,
            this.colHistoryId,
            this.colApplerCode,
            this.colArbitrageUserCode,
            this.colProcessUserCode,
            this.colStateName,
            this.colDealDepartmentId,
            this.colInputControl,
            this.colAccidentParts,
            this.colAccordingType,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            // 
            // UcSingleProcessing
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.pnlDesignerTop = new System.Windows.Forms.Panel();
            this.pnlDesignerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerTop.Height = 156;
            this.pnlDesignerTop.Name = "pnlDesignerTop";
            this.pnlDesignerTop.Controls.Add(this.ReportEndDate);
            this.pnlDesignerTop.Controls.Add(this.txtAppointSinglePersonCode);
            this.pnlDesignerTop.Controls.Add(this.txtArbitratorUserCode);
            this.pnlDesignerTop.Controls.Add(this.txtSinglePersonCode);
            this.pnlDesignerTop.Controls.Add(this.luStatus);
            this.pnlDesignerTop.Controls.Add(this.txtArbitratorUserName);
            this.pnlDesignerTop.Controls.Add(this.txtAppointSinglePersonName);
            this.pnlDesignerTop.Controls.Add(this.txtSinglePersonName);
            this.pnlDesignerTop.Controls.Add(this.btnSingle);
            this.pnlDesignerTop.Controls.Add(this.checkEdit1);
            this.pnlDesignerTop.Controls.Add(this.luApplyType);
            this.pnlDesignerTop.Controls.Add(this.ReportStartDate);
            this.pnlDesignerTop.Controls.Add(this.checkEdit2);
            this.pnlDesignerTop.Controls.Add(this.luDepartment);
            this.pnlDesignerTop.Controls.Add(this.txtDesStation);
            this.pnlDesignerTop.Controls.Add(this.checkBox1);
            this.pnlDesignerTop.Controls.Add(this.EndProvinceStationEdit);
            this.pnlDesignerTop.Controls.Add(this.checkBox2);
            this.pnlDesignerTop.Controls.Add(this.btnSelect);
            this.pnlDesignerTop.Controls.Add(this.btnDis);
            this.pnlDesignerTop.Controls.Add(this.benExport);
            this.pnlDesignerTop.Controls.Add(this.btnReset);
            this.pnlDesignerTop.Controls.Add(this.txtWaybillNo);
            this.pnlDesignerTop.Controls.Add(this.ToManagementNameEdit);
            this.pnlDesignerTop.Controls.Add(this.lupReportProvince);
            this.pnlDesignerTop.Controls.Add(this.checkEdit3);
            this.pnlDesignerTop.Controls.Add(this.simpleButton1);
            this.pnlDesignerTop.Controls.Add(this.luBigApplyType);
            this.pnlDesignerTop.Controls.Add(this.chkApplySource);
            this.pnlDesignerTop.Controls.Add(this.chkStation);
            this.pnlDesignerTop.Controls.Add(this.ManagementNameEdit);
            this.pnlDesignerTop.Controls.Add(this.lpCustomerStarLevel);
            this.Controls.Add(this.pnlDesignerTop);
            this.Name = "UcSingleProcessing";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += this.UcSingleProcessing_Load;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDesignerTop;
    }
}
