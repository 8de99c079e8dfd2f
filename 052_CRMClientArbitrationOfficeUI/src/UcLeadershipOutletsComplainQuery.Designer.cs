using C5.Common.Client;
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System;
namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcLeadershipOutletsComplainQuery
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pagerControl1 = new PagerControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.WaybillNo = new GridColumn();
            this.ApplyerStationId = new GridColumn();
            this.ApplyerStationName = new GridColumn();
            this.ApplyDate = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.GoodsType = new GridColumn();
            this.DestinationName = new GridColumn();
            this.ArbitrageDate = new GridColumn();
            this.ConfirmDate = new GridColumn();
            this.ArbitrageUserName = new GridColumn();
            this.State = new GridColumn();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.ApplyInfoSource = new BindingSource();
            this.gccbState = new RepositoryItemLookUpEdit();
            this.gccbApplyType = new RepositoryItemLookUpEdit();
            this.ManagementNameEdit = new LookUpEdit();
            this.labelControl13 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.MyTreatmentEdit = new CheckEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.ProvinceStationEdit = new LookUpEdit();
            this.labelControl1 = new LabelControl();
            this.StatusEdit = new LookUpEdit();
            this.labelControl46 = new LabelControl();
            this.btnSelect = new SimpleButton();
            this.ReportEndDate = new DateEdit();
            this.labelControl42 = new LabelControl();
            this.labelControl43 = new LabelControl();
            this.ComplainTypeEdit = new LookUpEdit();
            this.labelControl44 = new LabelControl();
            this.labelControl45 = new LabelControl();
            this.gridColumn2 = new GridColumn();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.btnReset = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.DepartmentNameEdit = new LookUpEdit();
            this.labelControl4 = new LabelControl();
            this.gridColumn3 = new GridColumn();
            this.ArbitrationStartdate = new DateEdit();
            this.ArbitrationEnddate = new DateEdit();
            this.chbActiveCurrentPage = new CheckEdit();
            this.Id = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.txtDesStation = new AutoCompleteTextBox();
            this.labelControl5 = new LabelControl();
            this.txtStationCode = new AutoCompleteTextBox();
            this.labelControl6 = new LabelControl();
            this.gridColumn5 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.ReportStartDate = new DateEdit();
            this.checkEdit2 = new CheckEdit();
            this.checkEdit1 = new CheckEdit();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.txtWaybillNo = new MemoEdit();
            this.checkEdit3 = new CheckEdit();
            this.gridColumn13 = new GridColumn();
            this.repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
            this.cbIsAbnormalStation = new CheckEdit();
            this.cbIsAccidentparts = new CheckEdit();
            this.ZhuanReportEndDate = new DateEdit();
            this.ZhuanReportStartDate = new DateEdit();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.gridColumn14 = new GridColumn();
            this.BigComplainTypeEdit = new LookUpEdit();
            this.labelControl11 = new LabelControl();
            this.txtAppointSinglePersonCode = new AutoCompleteTextBox();
            this.txtAppointSinglePersonName = new TextEdit();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gccRemovkType = new RepositoryItemLookUpEdit();
            this.labelControl14 = new LabelControl();
            this.lpRevokeType = new LookUpEdit();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.chkStation = new CheckEdit();
            this.gridColumn20 = new GridColumn();
            this.LpArbitrationType = new CheckedComboBoxEdit();
            this.labelControl15 = new LabelControl();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.labelControl16 = new LabelControl();
            this.gridColumn25 = new GridColumn();
            this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
            this.lueBillStatues = new CheckedComboBoxEdit();
            this.gridColumn27 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
            this.lueUrgeState = new LookUpEdit();
            this.labelControl17 = new LabelControl();
            this.lueServiceCharge = new LookUpEdit();
            this.labelControl18 = new LabelControl();
            this.gridColumn29 = new GridColumn();
            this.lueIsAccurateArrival = new LookUpEdit();
            this.labelControl19 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.ProcessUserStartDate = new DateEdit();
            this.ProcessUserEndDate = new DateEdit();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.txtCustomerCode = new AutoCompleteTextBox();
            this.labelControl22 = new LabelControl();
            this.gridColumn32 = new GridColumn();
            this.labelControl23 = new LabelControl();
            this.LpArbitrationChannel = new LookUpEdit();
            this.labelControl24 = new LabelControl();
            this.lueCustomerLevel = new LookUpEdit();
            this.checkEdit4 = new CheckEdit();
            this.lpIsSettlementMerchant = new LookUpEdit();
            this.labelControl25 = new LabelControl();
            this.gridColumn26 = new GridColumn();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.gridColumn35 = new GridColumn();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.LoadData += this.pagerControl1_LoadData;
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.DataSource = this.ApplyInfoSource;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit1);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.FieldName = "State";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Visible = true;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "处理" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "修改" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "查看" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "允许再次上报" }});
            this.repositoryItemButtonEdit1.ButtonClick += this.repositoryItemButtonEdit1_ButtonClick;
            // 
            // WaybillNo
            // 
            this.WaybillNo.Name = "WaybillNo";
            this.WaybillNo.FieldName = "WaybillNo";
            this.WaybillNo.Caption = "WaybillNo";
            this.WaybillNo.Visible = true;
            // 
            // ApplyerStationId
            // 
            this.ApplyerStationId.Name = "ApplyerStationId";
            this.ApplyerStationId.FieldName = "ApplyerStationId";
            this.ApplyerStationId.Caption = "ApplyerStationId";
            this.ApplyerStationId.Visible = true;
            // 
            // ApplyerStationName
            // 
            this.ApplyerStationName.Name = "ApplyerStationName";
            this.ApplyerStationName.FieldName = "ApplyerStationName";
            this.ApplyerStationName.Caption = "ApplyerStationName";
            this.ApplyerStationName.Visible = true;
            // 
            // ApplyDate
            // 
            this.ApplyDate.Name = "ApplyDate";
            this.ApplyDate.FieldName = "ApplyDate";
            this.ApplyDate.Caption = "ApplyDate";
            this.ApplyDate.Visible = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Caption = "6";
            this.gridColumn6.Visible = true;
            // 
            // GoodsType
            // 
            this.GoodsType.Name = "GoodsType";
            this.GoodsType.FieldName = "GoodsType";
            this.GoodsType.Caption = "GoodsType";
            this.GoodsType.Visible = true;
            // 
            // DestinationName
            // 
            this.DestinationName.Name = "DestinationName";
            this.DestinationName.FieldName = "DestinationName";
            this.DestinationName.Caption = "DestinationName";
            this.DestinationName.Visible = true;
            // 
            // ArbitrageDate
            // 
            this.ArbitrageDate.Name = "ArbitrageDate";
            this.ArbitrageDate.FieldName = "ArbitrageDate";
            this.ArbitrageDate.Caption = "ArbitrageDate";
            this.ArbitrageDate.Visible = true;
            // 
            // ConfirmDate
            // 
            this.ConfirmDate.Name = "ConfirmDate";
            this.ConfirmDate.FieldName = "ConfirmDate";
            this.ConfirmDate.Caption = "ConfirmDate";
            this.ConfirmDate.Visible = true;
            // 
            // ArbitrageUserName
            // 
            this.ArbitrageUserName.Name = "ArbitrageUserName";
            this.ArbitrageUserName.FieldName = "ArbitrageUserName";
            this.ArbitrageUserName.Caption = "ArbitrageUserName";
            this.ArbitrageUserName.Visible = true;
            // 
            // State
            // 
            this.State.Name = "State";
            this.State.FieldName = "State";
            this.State.Caption = "State";
            this.State.Visible = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            // 
            // groupControl2
            // 
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Location = new System.Drawing.Point(138, 8);
            // 
            // ApplyInfoSource
            // 
            this.ApplyInfoSource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo);
            // 
            // gccbState
            // 
            this.gccbState.Name = "gccbState";
            // 
            // gccbApplyType
            // 
            this.gccbApplyType.Name = "gccbApplyType";
            // 
            // ManagementNameEdit
            // 
            this.ManagementNameEdit.Name = "ManagementNameEdit";
            this.ManagementNameEdit.Location = new System.Drawing.Point(268, 8);
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Location = new System.Drawing.Point(398, 8);
            this.labelControl13.Text = "labelControl13";
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Location = new System.Drawing.Point(528, 8);
            this.labelControl12.Text = "labelControl12";
            // 
            // MyTreatmentEdit
            // 
            this.MyTreatmentEdit.Name = "MyTreatmentEdit";
            this.MyTreatmentEdit.Location = new System.Drawing.Point(658, 8);
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Location = new System.Drawing.Point(788, 8);
            this.labelControl3.Text = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Text = "labelControl2";
            // 
            // ProvinceStationEdit
            // 
            this.ProvinceStationEdit.Name = "ProvinceStationEdit";
            this.ProvinceStationEdit.Location = new System.Drawing.Point(138, 36);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Location = new System.Drawing.Point(268, 36);
            this.labelControl1.Text = "labelControl1";
            // 
            // StatusEdit
            // 
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Location = new System.Drawing.Point(398, 36);
            // 
            // labelControl46
            // 
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Location = new System.Drawing.Point(528, 36);
            this.labelControl46.Text = "labelControl46";
            // 
            // btnSelect
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Location = new System.Drawing.Point(658, 36);
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += this.btnSelect_Click;
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.Name = "ReportEndDate";
            this.ReportEndDate.Location = new System.Drawing.Point(788, 36);
            // 
            // labelControl42
            // 
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Location = new System.Drawing.Point(8, 64);
            this.labelControl42.Text = "labelControl42";
            // 
            // labelControl43
            // 
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Location = new System.Drawing.Point(138, 64);
            this.labelControl43.Text = "labelControl43";
            // 
            // ComplainTypeEdit
            // 
            this.ComplainTypeEdit.Name = "ComplainTypeEdit";
            this.ComplainTypeEdit.Location = new System.Drawing.Point(268, 64);
            // 
            // labelControl44
            // 
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Location = new System.Drawing.Point(398, 64);
            this.labelControl44.Text = "labelControl44";
            // 
            // labelControl45
            // 
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Location = new System.Drawing.Point(528, 64);
            this.labelControl45.Text = "labelControl45";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "2";
            this.gridColumn2.Visible = true;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += this.repositoryItemButtonEdit2_ButtonClick;
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Location = new System.Drawing.Point(658, 64);
            this.btnReset.Text = "重置";
            this.btnReset.Click += this.btnReset_Click;
            // 
            // btnExport
            // 
            this.btnExport.Name = "btnExport";
            this.btnExport.Location = new System.Drawing.Point(788, 64);
            this.btnExport.Text = "导出";
            this.btnExport.Click += this.btnExport_Click;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // DepartmentNameEdit
            // 
            this.DepartmentNameEdit.Name = "DepartmentNameEdit";
            this.DepartmentNameEdit.Location = new System.Drawing.Point(8, 92);
            this.DepartmentNameEdit.TextChanged += this.DepartmentNameEdit_TextChanged;
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Location = new System.Drawing.Point(138, 92);
            this.labelControl4.Text = "labelControl4";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Caption = "3";
            this.gridColumn3.Visible = true;
            // 
            // ArbitrationStartdate
            // 
            this.ArbitrationStartdate.Name = "ArbitrationStartdate";
            this.ArbitrationStartdate.Location = new System.Drawing.Point(268, 92);
            // 
            // ArbitrationEnddate
            // 
            this.ArbitrationEnddate.Name = "ArbitrationEnddate";
            this.ArbitrationEnddate.Location = new System.Drawing.Point(398, 92);
            // 
            // chbActiveCurrentPage
            // 
            this.chbActiveCurrentPage.Name = "chbActiveCurrentPage";
            this.chbActiveCurrentPage.Location = new System.Drawing.Point(528, 92);
            // 
            // Id
            // 
            this.Id.Name = "Id";
            this.Id.FieldName = "Id";
            this.Id.Caption = "Id";
            this.Id.Visible = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Caption = "4";
            this.gridColumn4.Visible = true;
            // 
            // txtDesStation
            // 
            this.txtDesStation.Name = "txtDesStation";
            this.txtDesStation.Location = new System.Drawing.Point(658, 92);
            this.txtDesStation.ItemSelected += this.txtDesStation_ItemSelected;
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Location = new System.Drawing.Point(788, 92);
            this.labelControl5.Text = "labelControl5";
            // 
            // txtStationCode
            // 
            this.txtStationCode.Name = "txtStationCode";
            this.txtStationCode.Location = new System.Drawing.Point(8, 120);
            this.txtStationCode.ItemSelected += this.txtStationCode_ItemSelected;
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Location = new System.Drawing.Point(138, 120);
            this.labelControl6.Text = "labelControl6";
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
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Caption = "8";
            this.gridColumn8.Visible = true;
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
            // gridColumn12
            // 
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Caption = "12";
            this.gridColumn12.Visible = true;
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.Name = "ReportStartDate";
            this.ReportStartDate.Location = new System.Drawing.Point(268, 120);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Location = new System.Drawing.Point(398, 120);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Location = new System.Drawing.Point(528, 120);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Location = new System.Drawing.Point(658, 120);
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += this.simpleButton2_Click;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Location = new System.Drawing.Point(788, 120);
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += this.simpleButton1_Click;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Location = new System.Drawing.Point(8, 148);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Location = new System.Drawing.Point(138, 148);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Caption = "13";
            this.gridColumn13.Visible = true;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.ButtonClick += this.repositoryItemButtonEdit3_ButtonClick;
            // 
            // cbIsAbnormalStation
            // 
            this.cbIsAbnormalStation.Name = "cbIsAbnormalStation";
            this.cbIsAbnormalStation.Location = new System.Drawing.Point(268, 148);
            // 
            // cbIsAccidentparts
            // 
            this.cbIsAccidentparts.Name = "cbIsAccidentparts";
            this.cbIsAccidentparts.Location = new System.Drawing.Point(398, 148);
            // 
            // ZhuanReportEndDate
            // 
            this.ZhuanReportEndDate.Name = "ZhuanReportEndDate";
            this.ZhuanReportEndDate.Location = new System.Drawing.Point(528, 148);
            // 
            // ZhuanReportStartDate
            // 
            this.ZhuanReportStartDate.Name = "ZhuanReportStartDate";
            this.ZhuanReportStartDate.Location = new System.Drawing.Point(658, 148);
            // 
            // labelControl9
            // 
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Location = new System.Drawing.Point(788, 148);
            this.labelControl9.Text = "labelControl9";
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Location = new System.Drawing.Point(8, 176);
            this.labelControl10.Text = "labelControl10";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Caption = "14";
            this.gridColumn14.Visible = true;
            // 
            // BigComplainTypeEdit
            // 
            this.BigComplainTypeEdit.Name = "BigComplainTypeEdit";
            this.BigComplainTypeEdit.Location = new System.Drawing.Point(138, 176);
            this.BigComplainTypeEdit.TextChanged += this.BigComplainTypeEdit_TextChanged;
            // 
            // labelControl11
            // 
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Location = new System.Drawing.Point(268, 176);
            this.labelControl11.Text = "labelControl11";
            // 
            // txtAppointSinglePersonCode
            // 
            this.txtAppointSinglePersonCode.Name = "txtAppointSinglePersonCode";
            this.txtAppointSinglePersonCode.Location = new System.Drawing.Point(398, 176);
            this.txtAppointSinglePersonCode.ItemSelected += this.txtAppointSinglePersonCode_ItemSelected;
            // 
            // txtAppointSinglePersonName
            // 
            this.txtAppointSinglePersonName.Name = "txtAppointSinglePersonName";
            this.txtAppointSinglePersonName.Location = new System.Drawing.Point(528, 176);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Caption = "15";
            this.gridColumn15.Visible = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Caption = "16";
            this.gridColumn16.Visible = true;
            // 
            // gccRemovkType
            // 
            this.gccRemovkType.Name = "gccRemovkType";
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Location = new System.Drawing.Point(658, 176);
            this.labelControl14.Text = "labelControl14";
            // 
            // lpRevokeType
            // 
            this.lpRevokeType.Name = "lpRevokeType";
            this.lpRevokeType.Location = new System.Drawing.Point(788, 176);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Caption = "17";
            this.gridColumn17.Visible = true;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Caption = "18";
            this.gridColumn18.Visible = true;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Caption = "19";
            this.gridColumn19.Visible = true;
            // 
            // chkStation
            // 
            this.chkStation.Name = "chkStation";
            this.chkStation.Location = new System.Drawing.Point(8, 204);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Caption = "20";
            this.gridColumn20.Visible = true;
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Name = "LpArbitrationType";
            this.LpArbitrationType.Location = new System.Drawing.Point(138, 204);
            // 
            // labelControl15
            // 
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Location = new System.Drawing.Point(268, 204);
            this.labelControl15.Text = "labelControl15";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Caption = "21";
            this.gridColumn21.Visible = true;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Caption = "22";
            this.gridColumn22.Visible = true;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Caption = "23";
            this.gridColumn23.Visible = true;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Caption = "24";
            this.gridColumn24.Visible = true;
            // 
            // labelControl16
            // 
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Location = new System.Drawing.Point(398, 204);
            this.labelControl16.Text = "labelControl16";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Caption = "25";
            this.gridColumn25.Visible = true;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // lueBillStatues
            // 
            this.lueBillStatues.Name = "lueBillStatues";
            this.lueBillStatues.Location = new System.Drawing.Point(528, 204);
            // 
            // gridColumn27
            // 
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Caption = "27";
            this.gridColumn27.Visible = true;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Caption = "28";
            this.gridColumn28.Visible = true;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // lueUrgeState
            // 
            this.lueUrgeState.Name = "lueUrgeState";
            this.lueUrgeState.Location = new System.Drawing.Point(658, 204);
            // 
            // labelControl17
            // 
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Location = new System.Drawing.Point(788, 204);
            this.labelControl17.Text = "labelControl17";
            // 
            // lueServiceCharge
            // 
            this.lueServiceCharge.Name = "lueServiceCharge";
            this.lueServiceCharge.Location = new System.Drawing.Point(8, 232);
            // 
            // labelControl18
            // 
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Location = new System.Drawing.Point(138, 232);
            this.labelControl18.Text = "labelControl18";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Caption = "29";
            this.gridColumn29.Visible = true;
            // 
            // lueIsAccurateArrival
            // 
            this.lueIsAccurateArrival.Name = "lueIsAccurateArrival";
            this.lueIsAccurateArrival.Location = new System.Drawing.Point(268, 232);
            // 
            // labelControl19
            // 
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Location = new System.Drawing.Point(398, 232);
            this.labelControl19.Text = "labelControl19";
            // 
            // labelControl20
            // 
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Location = new System.Drawing.Point(528, 232);
            this.labelControl20.Text = "labelControl20";
            // 
            // labelControl21
            // 
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Location = new System.Drawing.Point(658, 232);
            this.labelControl21.Text = "labelControl21";
            // 
            // ProcessUserStartDate
            // 
            this.ProcessUserStartDate.Name = "ProcessUserStartDate";
            this.ProcessUserStartDate.Location = new System.Drawing.Point(788, 232);
            // 
            // ProcessUserEndDate
            // 
            this.ProcessUserEndDate.Name = "ProcessUserEndDate";
            this.ProcessUserEndDate.Location = new System.Drawing.Point(8, 260);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Caption = "30";
            this.gridColumn30.Visible = true;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Caption = "31";
            this.gridColumn31.Visible = true;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Location = new System.Drawing.Point(138, 260);
            // 
            // labelControl22
            // 
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Location = new System.Drawing.Point(268, 260);
            this.labelControl22.Text = "labelControl22";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Caption = "32";
            this.gridColumn32.Visible = true;
            // 
            // labelControl23
            // 
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Location = new System.Drawing.Point(398, 260);
            this.labelControl23.Text = "labelControl23";
            // 
            // LpArbitrationChannel
            // 
            this.LpArbitrationChannel.Name = "LpArbitrationChannel";
            this.LpArbitrationChannel.Location = new System.Drawing.Point(528, 260);
            // 
            // labelControl24
            // 
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Location = new System.Drawing.Point(658, 260);
            this.labelControl24.Text = "labelControl24";
            // 
            // lueCustomerLevel
            // 
            this.lueCustomerLevel.Name = "lueCustomerLevel";
            this.lueCustomerLevel.Location = new System.Drawing.Point(788, 260);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Location = new System.Drawing.Point(8, 288);
            // 
            // lpIsSettlementMerchant
            // 
            this.lpIsSettlementMerchant.Name = "lpIsSettlementMerchant";
            this.lpIsSettlementMerchant.Location = new System.Drawing.Point(138, 288);
            // 
            // labelControl25
            // 
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Location = new System.Drawing.Point(268, 288);
            this.labelControl25.Text = "labelControl25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Caption = "26";
            this.gridColumn26.Visible = true;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Caption = "33";
            this.gridColumn33.Visible = true;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Caption = "34";
            this.gridColumn34.Visible = true;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Caption = "35";
            this.gridColumn35.Visible = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.WaybillNo,
            this.ApplyerStationId,
            this.ApplyerStationName,
            this.ApplyDate,
            this.gridColumn6,
            this.GoodsType,
            this.DestinationName,
            this.ArbitrageDate,
            this.ConfirmDate,
            this.ArbitrageUserName,
            this.State,
            this.gridColumn2,
            this.gridColumn3,
            this.Id,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn26,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35});
            // 
            // UcLeadershipOutletsComplainQuery
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.pnlDesignerTop = new System.Windows.Forms.Panel();
            this.pnlDesignerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerTop.Height = 324;
            this.pnlDesignerTop.Name = "pnlDesignerTop";
            this.pnlDesignerTop.Controls.Add(this.groupControl1);
            this.pnlDesignerTop.Controls.Add(this.groupControl2);
            this.pnlDesignerTop.Controls.Add(this.ManagementNameEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl13);
            this.pnlDesignerTop.Controls.Add(this.labelControl12);
            this.pnlDesignerTop.Controls.Add(this.MyTreatmentEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl3);
            this.pnlDesignerTop.Controls.Add(this.labelControl2);
            this.pnlDesignerTop.Controls.Add(this.ProvinceStationEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl1);
            this.pnlDesignerTop.Controls.Add(this.StatusEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl46);
            this.pnlDesignerTop.Controls.Add(this.btnSelect);
            this.pnlDesignerTop.Controls.Add(this.ReportEndDate);
            this.pnlDesignerTop.Controls.Add(this.labelControl42);
            this.pnlDesignerTop.Controls.Add(this.labelControl43);
            this.pnlDesignerTop.Controls.Add(this.ComplainTypeEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl44);
            this.pnlDesignerTop.Controls.Add(this.labelControl45);
            this.pnlDesignerTop.Controls.Add(this.btnReset);
            this.pnlDesignerTop.Controls.Add(this.btnExport);
            this.pnlDesignerTop.Controls.Add(this.DepartmentNameEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl4);
            this.pnlDesignerTop.Controls.Add(this.ArbitrationStartdate);
            this.pnlDesignerTop.Controls.Add(this.ArbitrationEnddate);
            this.pnlDesignerTop.Controls.Add(this.chbActiveCurrentPage);
            this.pnlDesignerTop.Controls.Add(this.txtDesStation);
            this.pnlDesignerTop.Controls.Add(this.labelControl5);
            this.pnlDesignerTop.Controls.Add(this.txtStationCode);
            this.pnlDesignerTop.Controls.Add(this.labelControl6);
            this.pnlDesignerTop.Controls.Add(this.ReportStartDate);
            this.pnlDesignerTop.Controls.Add(this.checkEdit2);
            this.pnlDesignerTop.Controls.Add(this.checkEdit1);
            this.pnlDesignerTop.Controls.Add(this.simpleButton2);
            this.pnlDesignerTop.Controls.Add(this.simpleButton1);
            this.pnlDesignerTop.Controls.Add(this.txtWaybillNo);
            this.pnlDesignerTop.Controls.Add(this.checkEdit3);
            this.pnlDesignerTop.Controls.Add(this.cbIsAbnormalStation);
            this.pnlDesignerTop.Controls.Add(this.cbIsAccidentparts);
            this.pnlDesignerTop.Controls.Add(this.ZhuanReportEndDate);
            this.pnlDesignerTop.Controls.Add(this.ZhuanReportStartDate);
            this.pnlDesignerTop.Controls.Add(this.labelControl9);
            this.pnlDesignerTop.Controls.Add(this.labelControl10);
            this.pnlDesignerTop.Controls.Add(this.BigComplainTypeEdit);
            this.pnlDesignerTop.Controls.Add(this.labelControl11);
            this.pnlDesignerTop.Controls.Add(this.txtAppointSinglePersonCode);
            this.pnlDesignerTop.Controls.Add(this.txtAppointSinglePersonName);
            this.pnlDesignerTop.Controls.Add(this.labelControl14);
            this.pnlDesignerTop.Controls.Add(this.lpRevokeType);
            this.pnlDesignerTop.Controls.Add(this.chkStation);
            this.pnlDesignerTop.Controls.Add(this.LpArbitrationType);
            this.pnlDesignerTop.Controls.Add(this.labelControl15);
            this.pnlDesignerTop.Controls.Add(this.labelControl16);
            this.pnlDesignerTop.Controls.Add(this.lueBillStatues);
            this.pnlDesignerTop.Controls.Add(this.lueUrgeState);
            this.pnlDesignerTop.Controls.Add(this.labelControl17);
            this.pnlDesignerTop.Controls.Add(this.lueServiceCharge);
            this.pnlDesignerTop.Controls.Add(this.labelControl18);
            this.pnlDesignerTop.Controls.Add(this.lueIsAccurateArrival);
            this.pnlDesignerTop.Controls.Add(this.labelControl19);
            this.pnlDesignerTop.Controls.Add(this.labelControl20);
            this.pnlDesignerTop.Controls.Add(this.labelControl21);
            this.pnlDesignerTop.Controls.Add(this.ProcessUserStartDate);
            this.pnlDesignerTop.Controls.Add(this.ProcessUserEndDate);
            this.pnlDesignerTop.Controls.Add(this.txtCustomerCode);
            this.pnlDesignerTop.Controls.Add(this.labelControl22);
            this.pnlDesignerTop.Controls.Add(this.labelControl23);
            this.pnlDesignerTop.Controls.Add(this.LpArbitrationChannel);
            this.pnlDesignerTop.Controls.Add(this.labelControl24);
            this.pnlDesignerTop.Controls.Add(this.lueCustomerLevel);
            this.pnlDesignerTop.Controls.Add(this.checkEdit4);
            this.pnlDesignerTop.Controls.Add(this.lpIsSettlementMerchant);
            this.pnlDesignerTop.Controls.Add(this.labelControl25);
            this.Controls.Add(this.pnlDesignerTop);
            this.Name = "UcLeadershipOutletsComplainQuery";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += this.UcLeadershipOutletsComplainQuery_Load;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDesignerTop;
    }
}
