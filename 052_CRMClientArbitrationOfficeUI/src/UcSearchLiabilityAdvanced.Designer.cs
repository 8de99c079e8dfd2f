using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Common.Client;
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System;
namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcSearchLiabilityAdvanced
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtProcessUserName = new DevExpress.XtraEditors.TextEdit();
            this.luComplexPrecinct = new DevExpress.XtraEditors.LookUpEdit();
            this.luComplexOverConfirm = new DevExpress.XtraEditors.LookUpEdit();
            this.luComplexProcessType = new DevExpress.XtraEditors.LookUpEdit();
            this.luComplexStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.dateComplexProcessTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateComplexProcessTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.txtComplexStationName = new DevExpress.XtraEditors.TextEdit();
            this.chkMyHandle = new DevExpress.XtraEditors.CheckEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplexWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutGroupPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemComplexWaybillNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexProcessType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexProcessTimeStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexProcessTimeEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexStationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexMyHandle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexOverConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemComplexPrecinct = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemuButtonExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupHistoryProcessSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOperation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchWaybillNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colApplyerStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewardPunish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccApplyType1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkAutoLoad = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtProcessUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.luDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkReplyHandle = new DevExpress.XtraEditors.CheckEdit();
            this.dateReplyEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateAllStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateAllEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateReplyStartDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colReportAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageReplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.txtComplexStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colLiabilityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityReplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityReplyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageReplyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkStation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSelectWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lpRevokeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueApllySource = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lueLiaProvince = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcessUserEndTime = new DevExpress.XtraEditors.DateEdit();
            this.ItemComplexProcessTimeEnd1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcessUserStartTime = new DevExpress.XtraEditors.DateEdit();
            this.ItemComplexProcessTimeStart1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustomerLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Location = new System.Drawing.Point(8, 8);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Location = new System.Drawing.Point(138, 8);
            // 
            // txtProcessUserName
            // 
            this.txtProcessUserName.Name = "txtProcessUserName";
            this.txtProcessUserName.Location = new System.Drawing.Point(268, 8);
            // 
            // luComplexPrecinct
            // 
            this.luComplexPrecinct.Name = "luComplexPrecinct";
            this.luComplexPrecinct.Location = new System.Drawing.Point(398, 8);
            // 
            // luComplexOverConfirm
            // 
            this.luComplexOverConfirm.Name = "luComplexOverConfirm";
            this.luComplexOverConfirm.Location = new System.Drawing.Point(528, 8);
            // 
            // luComplexProcessType
            // 
            this.luComplexProcessType.Name = "luComplexProcessType";
            this.luComplexProcessType.Location = new System.Drawing.Point(658, 8);
            // 
            // luComplexStatus
            // 
            this.luComplexStatus.Name = "luComplexStatus";
            this.luComplexStatus.Location = new System.Drawing.Point(788, 8);
            // 
            // dateComplexProcessTimeEnd
            // 
            this.dateComplexProcessTimeEnd.Name = "dateComplexProcessTimeEnd";
            this.dateComplexProcessTimeEnd.Location = new System.Drawing.Point(8, 36);
            // 
            // dateComplexProcessTimeStart
            // 
            this.dateComplexProcessTimeStart.Name = "dateComplexProcessTimeStart";
            this.dateComplexProcessTimeStart.Location = new System.Drawing.Point(138, 36);
            // 
            // txtComplexStationName
            // 
            this.txtComplexStationName.Name = "txtComplexStationName";
            this.txtComplexStationName.Location = new System.Drawing.Point(268, 36);
            // 
            // chkMyHandle
            // 
            this.chkMyHandle.Name = "chkMyHandle";
            this.chkMyHandle.Location = new System.Drawing.Point(398, 36);
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Location = new System.Drawing.Point(528, 36);
            this.btnReset.Text = "重置";
            // 
            // txtComplexWaybillNo
            // 
            this.txtComplexWaybillNo.Name = "txtComplexWaybillNo";
            this.txtComplexWaybillNo.Location = new System.Drawing.Point(658, 36);
            // 
            // layoutGroupPanel
            // 
            this.layoutGroupPanel.Name = "layoutGroupPanel";
            // 
            // layoutGroupSearch
            // 
            this.layoutGroupSearch.Name = "layoutGroupSearch";
            // 
            // ItemComplexWaybillNo
            // 
            this.ItemComplexWaybillNo.Name = "ItemComplexWaybillNo";
            // 
            // ItemComplexProcessType
            // 
            this.ItemComplexProcessType.Name = "ItemComplexProcessType";
            // 
            // ItemComplexStatus
            // 
            this.ItemComplexStatus.Name = "ItemComplexStatus";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // ItemComplexProcessTimeStart
            // 
            this.ItemComplexProcessTimeStart.Name = "ItemComplexProcessTimeStart";
            // 
            // ItemComplexProcessTimeEnd
            // 
            this.ItemComplexProcessTimeEnd.Name = "ItemComplexProcessTimeEnd";
            // 
            // ItemComplexStationName
            // 
            this.ItemComplexStationName.Name = "ItemComplexStationName";
            // 
            // ItemComplexMyHandle
            // 
            this.ItemComplexMyHandle.Name = "ItemComplexMyHandle";
            // 
            // ItemComplexOverConfirm
            // 
            this.ItemComplexOverConfirm.Name = "ItemComplexOverConfirm";
            // 
            // ItemComplexPrecinct
            // 
            this.ItemComplexPrecinct.Name = "ItemComplexPrecinct";
            // 
            // ItemuButtonExport
            // 
            this.ItemuButtonExport.Name = "ItemuButtonExport";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            // 
            // layoutGroupHistoryProcessSearch
            // 
            this.layoutGroupHistoryProcessSearch.Name = "layoutGroupHistoryProcessSearch";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(788, 36);
            this.btnSearch.Text = "查询";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // pagerControl1
            // 
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.BindingSource = this.bindingSource2;
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.DataSource = this.bindingSource2;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.LiabilitysInfo);
            // 
            // colOperation
            // 
            this.colOperation.Name = "colOperation";
            this.colOperation.FieldName = "Operation";
            this.colOperation.Caption = "Operation";
            this.colOperation.Visible = true;
            // 
            // gccOperation
            // 
            this.gccOperation.Name = "gccOperation";
            // 
            // colStatus
            // 
            this.colStatus.Name = "colStatus";
            this.colStatus.FieldName = "Status";
            this.colStatus.Caption = "Status";
            this.colStatus.Visible = true;
            // 
            // gccState
            // 
            this.gccState.Name = "gccState";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Caption = "WaybillNo";
            this.colWaybillNo.Visible = true;
            // 
            // colSearchWaybillNo
            // 
            this.colSearchWaybillNo.Name = "colSearchWaybillNo";
            this.colSearchWaybillNo.FieldName = "SearchWaybillNo";
            this.colSearchWaybillNo.Caption = "SearchWaybillNo";
            this.colSearchWaybillNo.ColumnEdit = this.gccSearchWaybillNo;
            this.colSearchWaybillNo.Visible = true;
            // 
            // gccSearchWaybillNo
            // 
            this.gccSearchWaybillNo.Name = "gccSearchWaybillNo";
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
            // colApplyType
            // 
            this.colApplyType.Name = "colApplyType";
            this.colApplyType.FieldName = "ApplyType";
            this.colApplyType.Caption = "ApplyType";
            this.colApplyType.Visible = true;
            // 
            // colLiabilityStationId
            // 
            this.colLiabilityStationId.Name = "colLiabilityStationId";
            this.colLiabilityStationId.FieldName = "LiabilityStationId";
            this.colLiabilityStationId.Caption = "LiabilityStationId";
            this.colLiabilityStationId.Visible = true;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Caption = "LiabilityStationName";
            this.colLiabilityStationName.Visible = true;
            // 
            // colRewardPunish
            // 
            this.colRewardPunish.Name = "colRewardPunish";
            this.colRewardPunish.FieldName = "RewardPunish";
            this.colRewardPunish.Caption = "RewardPunish";
            this.colRewardPunish.Visible = true;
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
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.FieldName = "ArbitrageUserName";
            this.colArbitrageUserName.Caption = "ArbitrageUserName";
            this.colArbitrageUserName.Visible = true;
            // 
            // colAppealAmout
            // 
            this.colAppealAmout.Name = "colAppealAmout";
            this.colAppealAmout.FieldName = "AppealAmout";
            this.colAppealAmout.Caption = "AppealAmout";
            this.colAppealAmout.Visible = true;
            // 
            // gccApplyType1
            // 
            this.gccApplyType1.Name = "gccApplyType1";
            // 
            // btnExport
            // 
            this.btnExport.Name = "btnExport";
            this.btnExport.Location = new System.Drawing.Point(8, 64);
            this.btnExport.Text = "导出";
            this.btnExport.Click += this.btnExport_Click;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Name = "layoutControlItem11";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            // 
            // chkAutoLoad
            // 
            this.chkAutoLoad.Name = "chkAutoLoad";
            this.chkAutoLoad.Location = new System.Drawing.Point(138, 64);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // txtProcessUserCode
            // 
            this.txtProcessUserCode.Name = "txtProcessUserCode";
            this.txtProcessUserCode.Location = new System.Drawing.Point(268, 64);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // luDepartment
            // 
            this.luDepartment.Name = "luDepartment";
            this.luDepartment.Location = new System.Drawing.Point(398, 64);
            this.luDepartment.TextChanged += this.luDepartment_TextChanged;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // chkReplyHandle
            // 
            this.chkReplyHandle.Name = "chkReplyHandle";
            this.chkReplyHandle.Location = new System.Drawing.Point(528, 64);
            this.chkReplyHandle.CheckedChanged += this.chkReplyHandle_CheckedChanged;
            // 
            // dateReplyEndDate
            // 
            this.dateReplyEndDate.Name = "dateReplyEndDate";
            this.dateReplyEndDate.Location = new System.Drawing.Point(658, 64);
            // 
            // dateAllStartDate
            // 
            this.dateAllStartDate.Name = "dateAllStartDate";
            this.dateAllStartDate.Location = new System.Drawing.Point(788, 64);
            // 
            // dateAllEndDate
            // 
            this.dateAllEndDate.Name = "dateAllEndDate";
            this.dateAllEndDate.Location = new System.Drawing.Point(8, 92);
            // 
            // dateReplyStartDate
            // 
            this.dateReplyStartDate.Name = "dateReplyStartDate";
            this.dateReplyStartDate.Location = new System.Drawing.Point(138, 92);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Name = "layoutControlItem16";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Name = "layoutControlItem14";
            // 
            // colReportAmount
            // 
            this.colReportAmount.Name = "colReportAmount";
            this.colReportAmount.FieldName = "ReportAmount";
            this.colReportAmount.Caption = "ReportAmount";
            this.colReportAmount.Visible = true;
            // 
            // colArbitrageReplyDate
            // 
            this.colArbitrageReplyDate.Name = "colArbitrageReplyDate";
            this.colArbitrageReplyDate.FieldName = "ArbitrageReplyDate";
            this.colArbitrageReplyDate.Caption = "ArbitrageReplyDate";
            this.colArbitrageReplyDate.Visible = true;
            // 
            // colArbitrageReply
            // 
            this.colArbitrageReply.Name = "colArbitrageReply";
            this.colArbitrageReply.FieldName = "ArbitrageReply";
            this.colArbitrageReply.Caption = "ArbitrageReply";
            this.colArbitrageReply.Visible = true;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // txtComplexStationCode
            // 
            this.txtComplexStationCode.Name = "txtComplexStationCode";
            this.txtComplexStationCode.Location = new System.Drawing.Point(268, 92);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // colLiabilityDescription
            // 
            this.colLiabilityDescription.Name = "colLiabilityDescription";
            this.colLiabilityDescription.FieldName = "LiabilityDescription";
            this.colLiabilityDescription.Caption = "LiabilityDescription";
            this.colLiabilityDescription.Visible = true;
            // 
            // colLiabilityStationReply
            // 
            this.colLiabilityStationReply.Name = "colLiabilityStationReply";
            this.colLiabilityStationReply.FieldName = "LiabilityStationReply";
            this.colLiabilityStationReply.Caption = "LiabilityStationReply";
            this.colLiabilityStationReply.Visible = true;
            // 
            // colLiabilityReplyDate
            // 
            this.colLiabilityReplyDate.Name = "colLiabilityReplyDate";
            this.colLiabilityReplyDate.FieldName = "LiabilityReplyDate";
            this.colLiabilityReplyDate.Caption = "LiabilityReplyDate";
            this.colLiabilityReplyDate.Visible = true;
            // 
            // colLiabilityReplyUserName
            // 
            this.colLiabilityReplyUserName.Name = "colLiabilityReplyUserName";
            this.colLiabilityReplyUserName.FieldName = "LiabilityReplyUserName";
            this.colLiabilityReplyUserName.Caption = "LiabilityReplyUserName";
            this.colLiabilityReplyUserName.Visible = true;
            // 
            // colArbitrageReplyUserName
            // 
            this.colArbitrageReplyUserName.Name = "colArbitrageReplyUserName";
            this.colArbitrageReplyUserName.FieldName = "ArbitrageReplyUserName";
            this.colArbitrageReplyUserName.Caption = "ArbitrageReplyUserName";
            this.colArbitrageReplyUserName.Visible = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "1";
            this.gridColumn1.Visible = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "2";
            this.gridColumn2.Visible = true;
            // 
            // cbbApplyType
            // 
            this.cbbApplyType.Name = "cbbApplyType";
            this.cbbApplyType.Location = new System.Drawing.Point(398, 92);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Name = "layoutControlItem19";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Location = new System.Drawing.Point(528, 92);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Name = "layoutControlItem20";
            // 
            // chkStation
            // 
            this.chkStation.Name = "chkStation";
            this.chkStation.Location = new System.Drawing.Point(658, 92);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Name = "layoutControlItem22";
            // 
            // btnSelectWaybillNo
            // 
            this.btnSelectWaybillNo.Name = "btnSelectWaybillNo";
            this.btnSelectWaybillNo.Location = new System.Drawing.Point(788, 92);
            this.btnSelectWaybillNo.Text = "btnSelectWaybillNo";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Name = "layoutControlItem21";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Caption = "3";
            this.gridColumn3.Visible = true;
            // 
            // lpRevokeType
            // 
            this.lpRevokeType.Name = "lpRevokeType";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Caption = "6";
            this.gridColumn6.Visible = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Caption = "4";
            this.gridColumn4.Visible = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Caption = "5";
            this.gridColumn5.Visible = true;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Caption = "7";
            this.gridColumn7.Visible = true;
            // 
            // lueApllySource
            // 
            this.lueApllySource.Name = "lueApllySource";
            this.lueApllySource.Location = new System.Drawing.Point(8, 120);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Caption = "8";
            this.gridColumn8.Visible = true;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // lueLiaProvince
            // 
            this.lueLiaProvince.Name = "lueLiaProvince";
            this.lueLiaProvince.Location = new System.Drawing.Point(138, 120);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Name = "layoutControlItem23";
            // 
            // ProcessUserEndTime
            // 
            this.ProcessUserEndTime.Name = "ProcessUserEndTime";
            this.ProcessUserEndTime.Location = new System.Drawing.Point(268, 120);
            // 
            // ItemComplexProcessTimeEnd1
            // 
            this.ItemComplexProcessTimeEnd1.Name = "ItemComplexProcessTimeEnd1";
            // 
            // ProcessUserStartTime
            // 
            this.ProcessUserStartTime.Name = "ProcessUserStartTime";
            this.ProcessUserStartTime.Location = new System.Drawing.Point(398, 120);
            // 
            // ItemComplexProcessTimeStart1
            // 
            this.ItemComplexProcessTimeStart1.Name = "ItemComplexProcessTimeStart1";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Location = new System.Drawing.Point(528, 120);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Caption = "9";
            this.gridColumn9.Visible = true;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Caption = "10";
            this.gridColumn10.Visible = true;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Caption = "11";
            this.gridColumn11.Visible = true;
            // 
            // lueCustomerLevel
            // 
            this.lueCustomerLevel.Name = "lueCustomerLevel";
            this.lueCustomerLevel.Location = new System.Drawing.Point(658, 120);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colStatus,
            this.colWaybillNo,
            this.colSearchWaybillNo,
            this.colApplyerStationId,
            this.colApplyerStationName,
            this.colApplyDate,
            this.colApplyType,
            this.colLiabilityStationId,
            this.colLiabilityStationName,
            this.colRewardPunish,
            this.colAmercement,
            this.colArbitrageDate,
            this.colArbitrageUserName,
            this.colAppealAmout,
            this.colReportAmount,
            this.colArbitrageReplyDate,
            this.colArbitrageReply,
            this.colLiabilityDescription,
            this.colLiabilityStationReply,
            this.colLiabilityReplyDate,
            this.colLiabilityReplyUserName,
            this.colArbitrageReplyUserName,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            // 
            // UcSearchLiabilityAdvanced
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.pnlDesignerTop = new System.Windows.Forms.Panel();
            this.pnlDesignerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerTop.Height = 156;
            this.pnlDesignerTop.Name = "pnlDesignerTop";
            this.pnlDesignerTop.Controls.Add(this.webBrowser1);
            this.pnlDesignerTop.Controls.Add(this.txtProcessUserName);
            this.pnlDesignerTop.Controls.Add(this.luComplexPrecinct);
            this.pnlDesignerTop.Controls.Add(this.luComplexOverConfirm);
            this.pnlDesignerTop.Controls.Add(this.luComplexProcessType);
            this.pnlDesignerTop.Controls.Add(this.luComplexStatus);
            this.pnlDesignerTop.Controls.Add(this.dateComplexProcessTimeEnd);
            this.pnlDesignerTop.Controls.Add(this.dateComplexProcessTimeStart);
            this.pnlDesignerTop.Controls.Add(this.txtComplexStationName);
            this.pnlDesignerTop.Controls.Add(this.chkMyHandle);
            this.pnlDesignerTop.Controls.Add(this.btnReset);
            this.pnlDesignerTop.Controls.Add(this.txtComplexWaybillNo);
            this.pnlDesignerTop.Controls.Add(this.btnSearch);
            this.pnlDesignerTop.Controls.Add(this.btnExport);
            this.pnlDesignerTop.Controls.Add(this.chkAutoLoad);
            this.pnlDesignerTop.Controls.Add(this.txtProcessUserCode);
            this.pnlDesignerTop.Controls.Add(this.luDepartment);
            this.pnlDesignerTop.Controls.Add(this.chkReplyHandle);
            this.pnlDesignerTop.Controls.Add(this.dateReplyEndDate);
            this.pnlDesignerTop.Controls.Add(this.dateAllStartDate);
            this.pnlDesignerTop.Controls.Add(this.dateAllEndDate);
            this.pnlDesignerTop.Controls.Add(this.dateReplyStartDate);
            this.pnlDesignerTop.Controls.Add(this.txtComplexStationCode);
            this.pnlDesignerTop.Controls.Add(this.cbbApplyType);
            this.pnlDesignerTop.Controls.Add(this.checkEdit1);
            this.pnlDesignerTop.Controls.Add(this.chkStation);
            this.pnlDesignerTop.Controls.Add(this.btnSelectWaybillNo);
            this.pnlDesignerTop.Controls.Add(this.lueApllySource);
            this.pnlDesignerTop.Controls.Add(this.lueLiaProvince);
            this.pnlDesignerTop.Controls.Add(this.ProcessUserEndTime);
            this.pnlDesignerTop.Controls.Add(this.ProcessUserStartTime);
            this.pnlDesignerTop.Controls.Add(this.txtCustomerCode);
            this.pnlDesignerTop.Controls.Add(this.lueCustomerLevel);
            this.Controls.Add(this.pnlDesignerTop);
            this.Name = "UcSearchLiabilityAdvanced";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += this.UcSearchLiabilityAdvanced_Load;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDesignerTop;
    }
}
