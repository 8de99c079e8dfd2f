using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Midero.Entity;

namespace Midero.Client.Head
{
    public partial class FrmTraceLogQuery
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bdsTraceLog = new System.Windows.Forms.BindingSource(this.components);
            this.bdsLog = new System.Windows.Forms.BindingSource(this.components);
            this.bdsBilling = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcTraceLog = new DevExpress.XtraGrid.GridControl();
            this.gvTraceLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStation_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStation_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.EndDate = new System.Windows.Forms.DateTimePicker();
            this.StartDate = new System.Windows.Forms.DateTimePicker();
            this.OrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Export1 = new DevExpress.XtraEditors.SimpleButton();
            this.Query1 = new DevExpress.XtraEditors.SimpleButton();
            this.EndTime1 = new System.Windows.Forms.DateTimePicker();
            this.StartTime1 = new System.Windows.Forms.DateTimePicker();
            this.OrgCode1 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnExport2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery2 = new DevExpress.XtraEditors.SimpleButton();
            this.EndTime2 = new System.Windows.Forms.DateTimePicker();
            this.StartTime2 = new System.Windows.Forms.DateTimePicker();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gcLog = new DevExpress.XtraGrid.GridControl();
            this.gvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModule_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAction_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovinceName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bdsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.bdsWeb = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.gcInOut = new DevExpress.XtraGrid.GridControl();
            this.gvInOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bdsInOut = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.bdsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colstationCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstationName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovinceName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaster = new DevExpress.XtraGrid.GridControl();
            this.gvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bdsMaster = new System.Windows.Forms.BindingSource(this.components);
            this.colprovinceName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstationCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubTrace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubTrace2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseRateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gcSendOut = new DevExpress.XtraGrid.GridControl();
            this.gvSendOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSendExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsSendOut = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.gcBilling = new DevExpress.XtraGrid.GridControl();
            this.gvBilling = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextend3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextend1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextend2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextend4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.gcBillFail = new DevExpress.XtraGrid.GridControl();
            this.bdsFailBill = new System.Windows.Forms.BindingSource(this.components);
            this.gvBillFail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDevOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.bdsLog.DataSource = typeof(LhTraceLog);
            this.bdsTraceLog.DataSource = typeof(LhTraceLog);
            this.bdsInOut.DataSource = typeof(LhTraceLog);
            this.bdsDetail.DataSource = typeof(LhTraceLog);
            this.bdsMaster.DataSource = typeof(LhTraceLogMaster);
            this.bdsBilling.DataSource = typeof(LhBillLog);
            this.bdsFailBill.DataSource = typeof(LhBillLog);
            this.bdsSendOut.DataSource = typeof(LhSendSuccessRate);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage10});
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "安装情况";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "操作日志";
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "计费日志";
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Text = "发件成功率";
            // 
            // xtraTabControl2
            // 
            this.panelControl3.Controls.Add(this.xtraTabControl2);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "操作日志";
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "进港件监控";
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Text = "分部汇总";
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Text = "分部明细";
            // 
            // xtraTabControl3
            // 
            this.panelControl6.Controls.Add(this.xtraTabControl3);
            this.panelControl6.Dock = DockStyle.Fill;
            this.panelControl6.Name = "panelControl6";
            this.xtraTabControl3.Dock = DockStyle.Fill;
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage11;
            this.xtraTabControl3.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage11,
            this.xtraTabPage12});
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Text = "快递费计费";
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Text = "计费失败明细";
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Name = "groupControl2";
            this.xtraTabPage3.Controls.Add(this.panelControl6);
            this.panelControl6.Dock = DockStyle.Fill;
            this.panelControl6.Name = "panelControl6";
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Name = "groupControl3";
            this.xtraTabPage10.Controls.Add(this.panelControl5);
            this.panelControl5.Dock = DockStyle.Fill;
            this.panelControl5.Name = "panelControl5";
            this.xtraTabPage10.Controls.Add(this.groupControl4);
            this.groupControl4.Dock = DockStyle.Top;
            this.groupControl4.Name = "groupControl4";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Size = new Size(1000, 60);
            this.groupControl1.Text = "查询条件";
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControl1.Controls.Add(this.OrgCode);
            this.OrgCode.Name = "OrgCode";
            this.OrgCode.Size = new Size(140, 20);
            this.layoutControlItem1.Control = this.OrgCode;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(220, 26);
            this.layoutControlItem1.Text = "网点";
            this.layoutControl1.Controls.Add(this.StartDate);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new Size(140, 20);
            this.layoutControlItem2.Control = this.StartDate;
            this.layoutControlItem2.Location = new Point(220, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(220, 26);
            this.layoutControlItem2.Text = "开始时间";
            this.layoutControl1.Controls.Add(this.EndDate);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new Size(140, 20);
            this.layoutControlItem3.Control = this.EndDate;
            this.layoutControlItem3.Location = new Point(440, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(220, 26);
            this.layoutControlItem3.Text = "结束时间";
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(80, 20);
            this.btnQuery.Text = "查询";
            this.layoutControlItem4.Control = this.btnQuery;
            this.layoutControlItem4.Location = new Point(660, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(90, 26);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControl1.Controls.Add(this.btnExport);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(80, 20);
            this.btnExport.Text = "导出";
            this.layoutControlItem5.Control = this.btnExport;
            this.layoutControlItem5.Location = new Point(750, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(90, 26);
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.Location = new Point(840, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(10, 26);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Size = new Size(1000, 60);
            this.groupControl2.Text = "查询条件";
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2});
            this.layoutControl2.Controls.Add(this.OrgCode1);
            this.OrgCode1.Name = "OrgCode1";
            this.OrgCode1.Size = new Size(140, 20);
            this.layoutControlItem6.Control = this.OrgCode1;
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(220, 26);
            this.layoutControlItem6.Text = "网点";
            this.layoutControl2.Controls.Add(this.StartTime1);
            this.StartTime1.Name = "StartTime1";
            this.StartTime1.Size = new Size(140, 20);
            this.layoutControlItem7.Control = this.StartTime1;
            this.layoutControlItem7.Location = new Point(220, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(220, 26);
            this.layoutControlItem7.Text = "开始时间";
            this.layoutControl2.Controls.Add(this.EndTime1);
            this.EndTime1.Name = "EndTime1";
            this.EndTime1.Size = new Size(140, 20);
            this.layoutControlItem8.Control = this.EndTime1;
            this.layoutControlItem8.Location = new Point(440, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(220, 26);
            this.layoutControlItem8.Text = "结束时间";
            this.layoutControl2.Controls.Add(this.Query1);
            this.Query1.Name = "Query1";
            this.Query1.Size = new Size(80, 20);
            this.Query1.Text = "查询";
            this.layoutControlItem9.Control = this.Query1;
            this.layoutControlItem9.Location = new Point(660, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(90, 26);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControl2.Controls.Add(this.Export1);
            this.Export1.Name = "Export1";
            this.Export1.Size = new Size(80, 20);
            this.Export1.Text = "导出";
            this.layoutControlItem10.Control = this.Export1;
            this.layoutControlItem10.Location = new Point(750, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(90, 26);
            this.layoutControlItem10.TextVisible = false;
            this.emptySpaceItem2.Location = new Point(840, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(10, 26);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.layoutControl3);
            this.groupControl3.Size = new Size(1000, 60);
            this.groupControl3.Text = "查询条件";
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem3});
            this.layoutControl3.Controls.Add(this.txtOrgCode);
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.Size = new Size(140, 20);
            this.layoutControlItem23.Control = this.txtOrgCode;
            this.layoutControlItem23.Location = new Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(220, 26);
            this.layoutControlItem23.Text = "网点";
            this.layoutControl3.Controls.Add(this.StartTime2);
            this.StartTime2.Name = "StartTime2";
            this.StartTime2.Size = new Size(140, 20);
            this.layoutControlItem11.Control = this.StartTime2;
            this.layoutControlItem11.Location = new Point(220, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(220, 26);
            this.layoutControlItem11.Text = "开始时间";
            this.layoutControl3.Controls.Add(this.EndTime2);
            this.EndTime2.Name = "EndTime2";
            this.EndTime2.Size = new Size(140, 20);
            this.layoutControlItem12.Control = this.EndTime2;
            this.layoutControlItem12.Location = new Point(440, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(220, 26);
            this.layoutControlItem12.Text = "结束时间";
            this.layoutControl3.Controls.Add(this.btnQuery2);
            this.btnQuery2.Name = "btnQuery2";
            this.btnQuery2.Size = new Size(80, 20);
            this.btnQuery2.Text = "查询";
            this.layoutControlItem13.Control = this.btnQuery2;
            this.layoutControlItem13.Location = new Point(660, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(90, 26);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControl3.Controls.Add(this.btnExport2);
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.Size = new Size(80, 20);
            this.btnExport2.Text = "导出";
            this.layoutControlItem14.Control = this.btnExport2;
            this.layoutControlItem14.Location = new Point(750, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(90, 26);
            this.layoutControlItem14.TextVisible = false;
            this.emptySpaceItem3.Location = new Point(840, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(10, 26);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.layoutControl5);
            this.groupControl4.Size = new Size(1000, 60);
            this.groupControl4.Text = "查询条件";
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem5});
            this.layoutControl5.Controls.Add(this.txtDevOrg);
            this.txtDevOrg.Name = "txtDevOrg";
            this.txtDevOrg.Size = new Size(140, 20);
            this.layoutControlItem24.Control = this.txtDevOrg;
            this.layoutControlItem24.Location = new Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(220, 26);
            this.layoutControlItem24.Text = "网点";
            this.layoutControl5.Controls.Add(this.dtpStartTime);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(140, 20);
            this.layoutControlItem19.Control = this.dtpStartTime;
            this.layoutControlItem19.Location = new Point(220, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(220, 26);
            this.layoutControlItem19.Text = "开始时间";
            this.layoutControl5.Controls.Add(this.dtpEndTime);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(140, 20);
            this.layoutControlItem20.Control = this.dtpEndTime;
            this.layoutControlItem20.Location = new Point(440, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(220, 26);
            this.layoutControlItem20.Text = "结束时间";
            this.layoutControl5.Controls.Add(this.btnSendQuery);
            this.btnSendQuery.Name = "btnSendQuery";
            this.btnSendQuery.Size = new Size(80, 20);
            this.btnSendQuery.Text = "查询";
            this.layoutControlItem21.Control = this.btnSendQuery;
            this.layoutControlItem21.Location = new Point(660, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(90, 26);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControl5.Controls.Add(this.btnSendExcel);
            this.btnSendExcel.Name = "btnSendExcel";
            this.btnSendExcel.Size = new Size(80, 20);
            this.btnSendExcel.Text = "导出";
            this.layoutControlItem22.Control = this.btnSendExcel;
            this.layoutControlItem22.Location = new Point(750, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(90, 26);
            this.layoutControlItem22.TextVisible = false;
            this.emptySpaceItem5.Location = new Point(840, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(10, 26);
            this.StartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.StartDate.Format = DateTimePickerFormat.Custom;
            this.EndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.EndDate.Format = DateTimePickerFormat.Custom;
            this.StartTime1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.StartTime1.Format = DateTimePickerFormat.Custom;
            this.EndTime1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.EndTime1.Format = DateTimePickerFormat.Custom;
            this.StartTime2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.StartTime2.Format = DateTimePickerFormat.Custom;
            this.EndTime2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.EndTime2.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            // 
            // gcTraceLog
            // 
            this.panelControl2.Controls.Add(this.gcTraceLog);
            this.gcTraceLog.DataSource = this.bdsLog;
            this.gcTraceLog.Dock = DockStyle.Fill;
            this.gcTraceLog.MainView = this.gvTraceLog;
            this.gcTraceLog.Name = "gcTraceLog";
            this.gcTraceLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTraceLog});
            this.gvTraceLog.Columns.AddRange(new GridColumn[] {
            this.colStation_code,
            this.colStation_name,
            this.colTypeName});
            this.gvTraceLog.GridControl = this.gcTraceLog;
            this.gvTraceLog.GroupPanelText = "网点登录情况";
            this.gvTraceLog.Name = "gvTraceLog";
            this.colStation_code.Caption = "网点编码";
            this.colStation_code.FieldName = "stationCode";
            this.colStation_code.Name = "colStation_code";
            this.colStation_code.Visible = true;
            this.colStation_code.VisibleIndex = 0;
            this.colStation_name.Caption = "网点名称";
            this.colStation_name.FieldName = "stationName";
            this.colStation_name.Name = "colStation_name";
            this.colStation_name.Visible = true;
            this.colStation_name.VisibleIndex = 1;
            this.colTypeName.Caption = "类型";
            this.colTypeName.FieldName = "typeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 2;
            // 
            // gcLog
            // 
            this.xtraTabPage5.Controls.Add(this.gcLog);
            this.gcLog.DataSource = this.bdsTraceLog;
            this.gcLog.Dock = DockStyle.Fill;
            this.gcLog.MainView = this.gvLog;
            this.gcLog.Name = "gcLog";
            this.gcLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLog});
            this.gvLog.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colprovinceName2,
            this.colstationType,
            this.colModule_Name,
            this.colMenu_Name,
            this.colAction_Name});
            this.gvLog.GridControl = this.gcLog;
            this.gvLog.GroupPanelText = "操作日志";
            this.gvLog.Name = "gvLog";
            this.gridColumn1.Caption = "网点编码";
            this.gridColumn1.FieldName = "stationCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "网点名称";
            this.gridColumn2.FieldName = "stationName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.colprovinceName2.Caption = "省份";
            this.colprovinceName2.FieldName = "provinceName";
            this.colprovinceName2.Name = "colprovinceName2";
            this.colprovinceName2.Visible = true;
            this.colprovinceName2.VisibleIndex = 2;
            this.colstationType.Caption = "网点类型";
            this.colstationType.FieldName = "typeName";
            this.colstationType.Name = "colstationType";
            this.colstationType.Visible = true;
            this.colstationType.VisibleIndex = 3;
            this.colModule_Name.Caption = "模块";
            this.colModule_Name.FieldName = "moduleName";
            this.colModule_Name.Name = "colModule_Name";
            this.colModule_Name.Visible = true;
            this.colModule_Name.VisibleIndex = 4;
            this.colMenu_Name.Caption = "菜单";
            this.colMenu_Name.FieldName = "menuName";
            this.colMenu_Name.Name = "colMenu_Name";
            this.colMenu_Name.Visible = true;
            this.colMenu_Name.VisibleIndex = 5;
            this.colAction_Name.Caption = "操作";
            this.colAction_Name.FieldName = "actionName";
            this.colAction_Name.Name = "colAction_Name";
            this.colAction_Name.Visible = true;
            this.colAction_Name.VisibleIndex = 6;
            // 
            // gcInOut
            // 
            this.xtraTabPage7.Controls.Add(this.gcInOut);
            this.gcInOut.DataSource = this.bdsInOut;
            this.gcInOut.Dock = DockStyle.Fill;
            this.gcInOut.MainView = this.gvInOut;
            this.gcInOut.Name = "gcInOut";
            this.gcInOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInOut});
            this.gvInOut.Columns.AddRange(new GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19});
            this.gvInOut.GridControl = this.gcInOut;
            this.gvInOut.GroupPanelText = "进港件监控";
            this.gvInOut.Name = "gvInOut";
            this.gridColumn13.Caption = "网点编码";
            this.gridColumn13.FieldName = "stationCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn14.Caption = "网点名称";
            this.gridColumn14.FieldName = "stationName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn15.Caption = "省份";
            this.gridColumn15.FieldName = "provinceName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn16.Caption = "网点类型";
            this.gridColumn16.FieldName = "typeName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.gridColumn17.Caption = "模块";
            this.gridColumn17.FieldName = "moduleName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn18.Caption = "菜单";
            this.gridColumn18.FieldName = "menuName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn19.Caption = "次数";
            this.gridColumn19.FieldName = "count";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            // 
            // gcMaster
            // 
            this.xtraTabPage8.Controls.Add(this.gcMaster);
            this.gcMaster.DataSource = this.bdsMaster;
            this.gcMaster.Dock = DockStyle.Fill;
            this.gcMaster.MainView = this.gvMaster;
            this.gcMaster.Name = "gcMaster";
            this.gcMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaster});
            this.gvMaster.Columns.AddRange(new GridColumn[] {
            this.colprovinceName3,
            this.colcode1,
            this.colname1,
            this.colstationCount,
            this.coluseCount,
            this.colsubTrace,
            this.colsubTrace2,
            this.coluseRateStr});
            this.gvMaster.GridControl = this.gcMaster;
            this.gvMaster.GroupPanelText = "分部汇总";
            this.gvMaster.Name = "gvMaster";
            this.colprovinceName3.Caption = "省份";
            this.colprovinceName3.FieldName = "provinceName";
            this.colprovinceName3.Name = "colprovinceName3";
            this.colprovinceName3.Visible = true;
            this.colprovinceName3.VisibleIndex = 0;
            this.colcode1.Caption = "分部编码";
            this.colcode1.FieldName = "code";
            this.colcode1.Name = "colcode1";
            this.colcode1.Visible = true;
            this.colcode1.VisibleIndex = 1;
            this.colname1.Caption = "分部名称";
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.Visible = true;
            this.colname1.VisibleIndex = 2;
            this.colstationCount.Caption = "网点数";
            this.colstationCount.FieldName = "stationCount";
            this.colstationCount.Name = "colstationCount";
            this.colstationCount.Visible = true;
            this.colstationCount.VisibleIndex = 3;
            this.coluseCount.Caption = "使用数";
            this.coluseCount.FieldName = "useCount";
            this.coluseCount.Name = "coluseCount";
            this.coluseCount.Visible = true;
            this.coluseCount.VisibleIndex = 4;
            this.colsubTrace.Caption = "未使用数";
            this.colsubTrace.FieldName = "unUseCount";
            this.colsubTrace.Name = "colsubTrace";
            this.colsubTrace.Visible = true;
            this.colsubTrace.VisibleIndex = 5;
            this.colsubTrace2.Caption = "使用率";
            this.colsubTrace2.FieldName = "useRate";
            this.colsubTrace2.Name = "colsubTrace2";
            this.colsubTrace2.Visible = true;
            this.colsubTrace2.VisibleIndex = 6;
            this.coluseRateStr.Caption = "使用率";
            this.coluseRateStr.FieldName = "useRateStr";
            this.coluseRateStr.Name = "coluseRateStr";
            this.coluseRateStr.Visible = true;
            this.coluseRateStr.VisibleIndex = 7;
            // 
            // gcDetail
            // 
            this.xtraTabPage9.Controls.Add(this.gcDetail);
            this.gcDetail.DataSource = this.bdsDetail;
            this.gcDetail.Dock = DockStyle.Fill;
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.gvDetail.Columns.AddRange(new GridColumn[] {
            this.colprovinceName1,
            this.colcode,
            this.colname,
            this.colstationCode1,
            this.colstationName1,
            this.coluseName,
            this.colcount});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.GroupPanelText = "分部明细";
            this.gvDetail.Name = "gvDetail";
            this.colprovinceName1.Caption = "省份";
            this.colprovinceName1.FieldName = "provinceName";
            this.colprovinceName1.Name = "colprovinceName1";
            this.colprovinceName1.Visible = true;
            this.colprovinceName1.VisibleIndex = 0;
            this.colcode.Caption = "分部编码";
            this.colcode.FieldName = "code";
            this.colcode.Name = "colcode";
            this.colcode.Visible = true;
            this.colcode.VisibleIndex = 1;
            this.colname.Caption = "分部名称";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 2;
            this.colstationCode1.Caption = "网点编码";
            this.colstationCode1.FieldName = "stationCode";
            this.colstationCode1.Name = "colstationCode1";
            this.colstationCode1.Visible = true;
            this.colstationCode1.VisibleIndex = 3;
            this.colstationName1.Caption = "网点名称";
            this.colstationName1.FieldName = "stationName";
            this.colstationName1.Name = "colstationName1";
            this.colstationName1.Visible = true;
            this.colstationName1.VisibleIndex = 4;
            this.coluseName.Caption = "是否使用";
            this.coluseName.FieldName = "useName";
            this.coluseName.Name = "coluseName";
            this.coluseName.Visible = true;
            this.coluseName.VisibleIndex = 5;
            this.colcount.Caption = "次数";
            this.colcount.FieldName = "count";
            this.colcount.Name = "colcount";
            this.colcount.Visible = true;
            this.colcount.VisibleIndex = 6;
            // 
            // gcBilling
            // 
            this.xtraTabPage11.Controls.Add(this.gcBilling);
            this.gcBilling.DataSource = this.bdsBilling;
            this.gcBilling.Dock = DockStyle.Fill;
            this.gcBilling.MainView = this.gvBilling;
            this.gcBilling.Name = "gcBilling";
            this.gcBilling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBilling});
            this.gvBilling.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.colProvinceName,
            this.colextend3,
            this.colextend1,
            this.colextend2,
            this.colextend4});
            this.gvBilling.GridControl = this.gcBilling;
            this.gvBilling.GroupPanelText = "快递费计费";
            this.gvBilling.Name = "gvBilling";
            this.gridColumn3.Caption = "网点编码";
            this.gridColumn3.FieldName = "stationCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn4.Caption = "网点名称";
            this.gridColumn4.FieldName = "stationName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.colProvinceName.Caption = "省份";
            this.colProvinceName.FieldName = "provinceName";
            this.colProvinceName.Name = "colProvinceName";
            this.colProvinceName.Visible = true;
            this.colProvinceName.VisibleIndex = 2;
            this.colextend3.Caption = "计费总数";
            this.colextend3.FieldName = "billCount";
            this.colextend3.Name = "colextend3";
            this.colextend3.Visible = true;
            this.colextend3.VisibleIndex = 3;
            this.colextend1.Caption = "成功数";
            this.colextend1.FieldName = "billSuccessCount";
            this.colextend1.Name = "colextend1";
            this.colextend1.Visible = true;
            this.colextend1.VisibleIndex = 4;
            this.colextend2.Caption = "失败数";
            this.colextend2.FieldName = "billFailCount";
            this.colextend2.Name = "colextend2";
            this.colextend2.Visible = true;
            this.colextend2.VisibleIndex = 5;
            this.colextend4.Caption = "成功率";
            this.colextend4.FieldName = "billSuccessRate";
            this.colextend4.Name = "colextend4";
            this.colextend4.Visible = true;
            this.colextend4.VisibleIndex = 6;
            // 
            // gcBillFail
            // 
            this.xtraTabPage12.Controls.Add(this.gcBillFail);
            this.gcBillFail.DataSource = this.bdsFailBill;
            this.gcBillFail.Dock = DockStyle.Fill;
            this.gcBillFail.MainView = this.gvBillFail;
            this.gcBillFail.Name = "gcBillFail";
            this.gcBillFail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBillFail});
            this.gvBillFail.Columns.AddRange(new GridColumn[] {
            this.gridColumn5,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn32,
            this.gridColumn30});
            this.gvBillFail.GridControl = this.gcBillFail;
            this.gvBillFail.GroupPanelText = "计费失败明细";
            this.gvBillFail.Name = "gvBillFail";
            this.gridColumn5.Caption = "网点编码";
            this.gridColumn5.FieldName = "stationCode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn28.Caption = "网点名称";
            this.gridColumn28.FieldName = "stationName";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn29.Caption = "省份";
            this.gridColumn29.FieldName = "provinceName";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn32.Caption = "计费时间";
            this.gridColumn32.FieldName = "createTime";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 3;
            this.gridColumn30.Caption = "失败原因";
            this.gridColumn30.FieldName = "failReason";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            // 
            // gcSendOut
            // 
            this.panelControl5.Controls.Add(this.gcSendOut);
            this.gcSendOut.DataSource = this.bdsSendOut;
            this.gcSendOut.Dock = DockStyle.Fill;
            this.gcSendOut.MainView = this.gvSendOut;
            this.gcSendOut.Name = "gcSendOut";
            this.gcSendOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSendOut});
            this.gvSendOut.Columns.AddRange(new GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gvSendOut.GridControl = this.gcSendOut;
            this.gvSendOut.GroupPanelText = "发件成功率";
            this.gvSendOut.Name = "gvSendOut";
            this.gridColumn20.Caption = "网点编码";
            this.gridColumn20.FieldName = "createOrgCode";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn21.Caption = "网点名称";
            this.gridColumn21.FieldName = "createOrgName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn22.Caption = "网点类型";
            this.gridColumn22.FieldName = "orgType";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            this.gridColumn23.Caption = "省份";
            this.gridColumn23.FieldName = "province";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            this.gridColumn24.Caption = "成功数";
            this.gridColumn24.FieldName = "billSussNum";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 4;
            this.gridColumn25.Caption = "失败数";
            this.gridColumn25.FieldName = "billFailNum";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 5;
            this.gridColumn26.Caption = "总数";
            this.gridColumn26.FieldName = "billAllNum";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 6;
            this.gridColumn27.Caption = "成功率";
            this.gridColumn27.FieldName = "billSussRateName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.Load += new EventHandler(this.FrmTraceLogQuery_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmTraceLogQuery_FormClosing);
            this.OrgCode.EditValueChanged += new EventHandler(this.OrgCode_EditValueChanged);
            this.OrgCode1.EditValueChanged += new EventHandler(this.OrgCode1_EditValueChanged);
            this.txtOrgCode.EditValueChanged += new EventHandler(this.txtOrgCode_EditValueChanged);
            this.txtDevOrg.EditValueChanged += new EventHandler(this.txtDevOrg_EditValueChanged);
            this.dtpEndTime.ValueChanged += new EventHandler(this.dtpEndTime_ValueChanged);
            this.gvBilling.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBilling_CustomDrawCell);
            this.gvBilling.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvBilling_RowCellClick);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.Query1.Click += new EventHandler(this.Query1_Click);
            this.Export1.Click += new EventHandler(this.Export1_Click);
            this.btnQuery2.Click += new EventHandler(this.btnQuery2_Click);
            this.btnExport2.Click += new EventHandler(this.btnExport2_Click);
            this.btnSendQuery.Click += new EventHandler(this.btnSendQuery_Click);
            this.btnSendExcel.Click += new EventHandler(this.btnSendExcel_Click);
            // 
            // FrmTraceLogQuery
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTraceLogQuery";
            this.Text = "罗汉日志查询";
            this.ResumeLayout(false);
        }
    }
}
