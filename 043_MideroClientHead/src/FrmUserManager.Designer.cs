using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Midero.Entity;

namespace Midero.Client.Head
{
    public partial class FrmUserManager
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAccountName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.gcUser = new DevExpress.XtraGrid.GridControl();
            this.gvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rhEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQuery1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcStationInfo = new DevExpress.XtraGrid.GridControl();
            this.gvStationInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bdsStationInfo = new System.Windows.Forms.BindingSource(this.components);
            this.colcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextend1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEntry = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBatchEport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnBranchToQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcOrgRelation = new DevExpress.XtraGrid.GridControl();
            this.gvOrgRelation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_type_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIn_service_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBranchTo = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBranchToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsOrgRelation = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcRegion = new DevExpress.XtraGrid.GridControl();
            this.gvRegion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptUpdate = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRegionAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegionExport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsRegion = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcCharg = new DevExpress.XtraGrid.GridControl();
            this.gvCharg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChargAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnChargDel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsCharg = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChargSelect = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rsOp = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnExportConfig = new DevExpress.XtraEditors.SimpleButton();
            this.txtStationInfo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSubOrgExoport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubOrgAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcSubOrg = new DevExpress.XtraGrid.GridControl();
            this.gvSubOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repOp = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnSubOrgQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsSubOrg = new System.Windows.Forms.BindingSource(this.components);
            this.colstationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubOp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage10});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "联盟公司用户";
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Size = new Size(1000, 60);
            this.groupBox1.Controls.Add(this.layoutControl2);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.groupBox1.Text = "查询条件";
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem13});
            this.layoutControl2.Controls.Add(this.OrgCode);
            this.OrgCode.Name = "OrgCode";
            this.OrgCode.Size = new Size(140, 20);
            this.layoutControlItem3.Control = this.OrgCode;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(220, 26);
            this.layoutControlItem3.Text = "网点";
            this.layoutControl2.Controls.Add(this.txtAccountName);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new Size(140, 20);
            this.layoutControlItem4.Control = this.txtAccountName;
            this.layoutControlItem4.Location = new Point(220, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(220, 26);
            this.layoutControlItem4.Text = "用户";
            this.layoutControl2.Controls.Add(this.btnQuery);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(80, 20);
            this.btnQuery.Text = "查询";
            this.layoutControlItem5.Control = this.btnQuery;
            this.layoutControlItem5.Location = new Point(440, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(90, 26);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(290, 20);
            this.layoutControlItem13.Control = this.labelControl1;
            this.layoutControlItem13.Location = new Point(530, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(300, 26);
            this.layoutControlItem13.TextVisible = false;
            // 
            // gcUser
            // 
            this.bdsUsers.DataSource = typeof(LhScUser);
            this.panelControl2.Controls.Add(this.gcUser);
            this.gcUser.DataSource = this.bdsUsers;
            this.gcUser.Dock = DockStyle.Fill;
            this.gcUser.MainView = this.gvUser;
            this.gcUser.Name = "gcUser";
            this.gcUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rhEdit});
            this.gcUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUser});
            this.gvUser.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn7,
            this.colMasterUserCode,
            this.colMasterUserName});
            this.gvUser.GridControl = this.gcUser;
            this.gvUser.Name = "gvUser";
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.rhEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "用户编码";
            this.gridColumn2.FieldName = "userCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "用户姓名";
            this.gridColumn3.FieldName = "userName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "登录名";
            this.gridColumn4.FieldName = "loginName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn7.Caption = "网点";
            this.gridColumn7.FieldName = "stationName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.colMasterUserCode.Caption = "经理";
            this.colMasterUserCode.FieldName = "jgLoginName";
            this.colMasterUserCode.Name = "colMasterUserCode";
            this.colMasterUserCode.Visible = true;
            this.colMasterUserCode.VisibleIndex = 5;
            this.colMasterUserName.Caption = "法人";
            this.colMasterUserName.FieldName = "jgUserCode";
            this.colMasterUserName.Name = "colMasterUserName";
            this.colMasterUserName.Visible = true;
            this.colMasterUserName.VisibleIndex = 6;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "网点绑定";
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.xtraTabPage2.Controls.Add(this.groupBox2);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Size = new Size(1000, 60);
            this.groupBox2.Controls.Add(this.layoutControl3);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.groupBox2.Text = "查询条件";
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControl3.Controls.Add(this.txtOrg);
            this.txtOrg.Name = "txtOrg";
            this.txtOrg.Size = new Size(140, 20);
            this.layoutControlItem6.Control = this.txtOrg;
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(220, 26);
            this.layoutControlItem6.Text = "网点";
            this.layoutControl3.Controls.Add(this.btnQuery1);
            this.btnQuery1.Name = "btnQuery1";
            this.btnQuery1.Size = new Size(80, 20);
            this.btnQuery1.Text = "查询";
            this.layoutControlItem8.Control = this.btnQuery1;
            this.layoutControlItem8.Location = new Point(220, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(90, 26);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControl3.Controls.Add(this.btnEntry);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new Size(80, 20);
            this.btnEntry.Text = "录入";
            this.layoutControlItem10.Control = this.btnEntry;
            this.layoutControlItem10.Location = new Point(310, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(90, 26);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControl3.Controls.Add(this.btnDelete);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 20);
            this.btnDelete.Text = "删除";
            this.layoutControlItem11.Control = this.btnDelete;
            this.layoutControlItem11.Location = new Point(400, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(90, 26);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControl3.Controls.Add(this.btnBatchEport);
            this.btnBatchEport.Name = "btnBatchEport";
            this.btnBatchEport.Size = new Size(80, 20);
            this.btnBatchEport.Text = "导出";
            this.layoutControlItem12.Control = this.btnBatchEport;
            this.layoutControlItem12.Location = new Point(490, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(90, 26);
            this.layoutControlItem12.TextVisible = false;
            // 
            // gcStationInfo
            // 
            this.bdsStationInfo.DataSource = typeof(LhUnionOp);
            this.panelControl3.Controls.Add(this.gcStationInfo);
            this.gcStationInfo.DataSource = this.bdsStationInfo;
            this.gcStationInfo.Dock = DockStyle.Fill;
            this.gcStationInfo.MainView = this.gvStationInfo;
            this.gcStationInfo.Name = "gcStationInfo";
            this.gcStationInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rsOp});
            this.gcStationInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStationInfo});
            this.gvStationInfo.Columns.AddRange(new GridColumn[] {
            this.gridColumn44,
            this.colcode,
            this.colname,
            this.gridColumn6,
            this.colprovinceName,
            this.colextend1,
            this.colEmail,
            this.gridColumn5,
            this.gridColumn8});
            this.gvStationInfo.GridControl = this.gcStationInfo;
            this.gvStationInfo.Name = "gvStationInfo";
            this.gvStationInfo.OptionsSelection.MultiSelect = true;
            this.gridColumn44.Caption = "310操作";
            this.gridColumn44.ColumnEdit = this.rsOp;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            this.colcode.Caption = "操作网点";
            this.colcode.FieldName = "opOrg";
            this.colcode.Name = "colcode";
            this.colcode.Visible = true;
            this.colcode.VisibleIndex = 1;
            this.colname.Caption = "操作网点名称";
            this.colname.FieldName = "opOrgName";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 2;
            this.gridColumn6.Caption = "操作网点类型";
            this.gridColumn6.FieldName = "opOrgTypeName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.colprovinceName.Caption = "省份";
            this.colprovinceName.FieldName = "provinceName";
            this.colprovinceName.Name = "colprovinceName";
            this.colprovinceName.Visible = true;
            this.colprovinceName.VisibleIndex = 4;
            this.colextend1.Caption = "物料网点";
            this.colextend1.FieldName = "matOrg";
            this.colextend1.Name = "colextend1";
            this.colextend1.Visible = true;
            this.colextend1.VisibleIndex = 5;
            this.colEmail.Caption = "物料网点名称";
            this.colEmail.FieldName = "matOrgName";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            this.gridColumn5.Caption = "物料网点类型";
            this.gridColumn5.FieldName = "matOrgTypeName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn8.Caption = "创建时间";
            this.gridColumn8.FieldName = "createTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "分部关系";
            this.xtraTabPage3.Controls.Add(this.panelControl4);
            this.panelControl4.Dock = DockStyle.Fill;
            this.panelControl4.Name = "panelControl4";
            this.xtraTabPage3.Controls.Add(this.layoutControl5);
            this.layoutControl5.Dock = DockStyle.Top;
            this.layoutControl5.Size = new Size(1000, 40);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControl5.Controls.Add(this.txtBranchTo);
            this.txtBranchTo.Name = "txtBranchTo";
            this.txtBranchTo.Size = new Size(140, 20);
            this.layoutControlItem14.Control = this.txtBranchTo;
            this.layoutControlItem14.Location = new Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(220, 26);
            this.layoutControlItem14.Text = "分部";
            this.layoutControl5.Controls.Add(this.btnBranchToQuery);
            this.btnBranchToQuery.Name = "btnBranchToQuery";
            this.btnBranchToQuery.Size = new Size(80, 20);
            this.btnBranchToQuery.Text = "查询";
            this.layoutControlItem15.Control = this.btnBranchToQuery;
            this.layoutControlItem15.Location = new Point(220, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(90, 26);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControl5.Controls.Add(this.btnAdd);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 20);
            this.btnAdd.Text = "新增";
            this.layoutControlItem16.Control = this.btnAdd;
            this.layoutControlItem16.Location = new Point(310, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(90, 26);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControl5.Controls.Add(this.btnDel);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(80, 20);
            this.btnDel.Text = "删除";
            this.layoutControlItem17.Control = this.btnDel;
            this.layoutControlItem17.Location = new Point(400, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(90, 26);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControl5.Controls.Add(this.btnBranchToExcel);
            this.btnBranchToExcel.Name = "btnBranchToExcel";
            this.btnBranchToExcel.Size = new Size(80, 20);
            this.btnBranchToExcel.Text = "导出";
            this.layoutControlItem18.Control = this.btnBranchToExcel;
            this.layoutControlItem18.Location = new Point(490, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(90, 26);
            this.layoutControlItem18.TextVisible = false;
            // 
            // gcOrgRelation
            // 
            this.bdsOrgRelation.DataSource = typeof(LhOrgRelationInfo);
            this.panelControl4.Controls.Add(this.gcOrgRelation);
            this.gcOrgRelation.DataSource = this.bdsOrgRelation;
            this.gcOrgRelation.Dock = DockStyle.Fill;
            this.gcOrgRelation.MainView = this.gvOrgRelation;
            this.gcOrgRelation.Name = "gcOrgRelation";
            this.gcOrgRelation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrgRelation});
            this.gvOrgRelation.Columns.AddRange(new GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.colUser_type_name1,
            this.gridColumn12,
            this.gridColumn15,
            this.colIn_service_name});
            this.gvOrgRelation.GridControl = this.gcOrgRelation;
            this.gvOrgRelation.Name = "gvOrgRelation";
            this.gvOrgRelation.OptionsSelection.MultiSelect = true;
            this.gridColumn10.Caption = "始发分部";
            this.gridColumn10.FieldName = "startOrg";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn11.Caption = "始发分部名称";
            this.gridColumn11.FieldName = "startOrgName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.colUser_type_name1.Caption = "始发省份";
            this.colUser_type_name1.FieldName = "startPro";
            this.colUser_type_name1.Name = "colUser_type_name1";
            this.colUser_type_name1.Visible = true;
            this.colUser_type_name1.VisibleIndex = 2;
            this.gridColumn12.Caption = "目的分部";
            this.gridColumn12.FieldName = "endOrg";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn15.Caption = "目的分部名称";
            this.gridColumn15.FieldName = "endOrgName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.colIn_service_name.Caption = "目的省份";
            this.colIn_service_name.FieldName = "endPro";
            this.colIn_service_name.Name = "colIn_service_name";
            this.colIn_service_name.Visible = true;
            this.colIn_service_name.VisibleIndex = 5;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "区域";
            this.xtraTabPage4.Controls.Add(this.panelControl5);
            this.panelControl5.Dock = DockStyle.Fill;
            this.panelControl5.Name = "panelControl5";
            this.xtraTabPage4.Controls.Add(this.layoutControl6);
            this.layoutControl6.Dock = DockStyle.Top;
            this.layoutControl6.Size = new Size(1000, 40);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem25});
            this.layoutControl6.Controls.Add(this.btnRegionAdd);
            this.btnRegionAdd.Name = "btnRegionAdd";
            this.btnRegionAdd.Size = new Size(80, 20);
            this.btnRegionAdd.Text = "新增";
            this.layoutControlItem22.Control = this.btnRegionAdd;
            this.layoutControlItem22.Location = new Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(90, 26);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControl6.Controls.Add(this.btnRegionExport);
            this.btnRegionExport.Name = "btnRegionExport";
            this.btnRegionExport.Size = new Size(80, 20);
            this.btnRegionExport.Text = "导出";
            this.layoutControlItem25.Control = this.btnRegionExport;
            this.layoutControlItem25.Location = new Point(90, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(90, 26);
            this.layoutControlItem25.TextVisible = false;
            // 
            // gcRegion
            // 
            this.bdsRegion.DataSource = typeof(LhRegionProvince);
            this.panelControl5.Controls.Add(this.gcRegion);
            this.gcRegion.DataSource = this.bdsRegion;
            this.gcRegion.Dock = DockStyle.Fill;
            this.gcRegion.MainView = this.gvRegion;
            this.gcRegion.Name = "gcRegion";
            this.gcRegion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rptUpdate});
            this.gcRegion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegion});
            this.gvRegion.Columns.AddRange(new GridColumn[] {
            this.gridColumn9,
            this.gridColumn13,
            this.gridColumn14});
            this.gvRegion.GridControl = this.gcRegion;
            this.gvRegion.Name = "gvRegion";
            this.gridColumn9.Caption = "操作";
            this.gridColumn9.ColumnEdit = this.rptUpdate;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn13.Caption = "区域";
            this.gridColumn13.FieldName = "RegionName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn14.Caption = "省份";
            this.gridColumn14.FieldName = "ProvinceName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "计费配置";
            this.xtraTabPage5.Controls.Add(this.panelControl10);
            this.panelControl10.Dock = DockStyle.Fill;
            this.panelControl10.Name = "panelControl10";
            this.xtraTabPage5.Controls.Add(this.layoutControl13);
            this.layoutControl13.Dock = DockStyle.Top;
            this.layoutControl13.Size = new Size(1000, 40);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup17;
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.TextVisible = false;
            this.layoutControlGroup17.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem48,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem50});
            this.layoutControl13.Controls.Add(this.txtStationInfo);
            this.txtStationInfo.Name = "txtStationInfo";
            this.txtStationInfo.Size = new Size(140, 20);
            this.layoutControlItem49.Control = this.txtStationInfo;
            this.layoutControlItem49.Location = new Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new Size(220, 26);
            this.layoutControlItem49.Text = "网点编码";
            this.layoutControl13.Controls.Add(this.btnChargSelect);
            this.btnChargSelect.Name = "btnChargSelect";
            this.btnChargSelect.Size = new Size(80, 20);
            this.btnChargSelect.Text = "查询";
            this.layoutControlItem48.Control = this.btnChargSelect;
            this.layoutControlItem48.Location = new Point(220, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new Size(90, 26);
            this.layoutControlItem48.TextVisible = false;
            this.layoutControl13.Controls.Add(this.btnChargAdd);
            this.btnChargAdd.Name = "btnChargAdd";
            this.btnChargAdd.Size = new Size(80, 20);
            this.btnChargAdd.Text = "新增";
            this.layoutControlItem45.Control = this.btnChargAdd;
            this.layoutControlItem45.Location = new Point(310, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new Size(90, 26);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControl13.Controls.Add(this.btnChargDel);
            this.btnChargDel.Name = "btnChargDel";
            this.btnChargDel.Size = new Size(80, 20);
            this.btnChargDel.Text = "删除";
            this.layoutControlItem46.Control = this.btnChargDel;
            this.layoutControlItem46.Location = new Point(400, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new Size(90, 26);
            this.layoutControlItem46.TextVisible = false;
            this.layoutControl13.Controls.Add(this.btnExportConfig);
            this.btnExportConfig.Name = "btnExportConfig";
            this.btnExportConfig.Size = new Size(80, 20);
            this.btnExportConfig.Text = "导出";
            this.layoutControlItem50.Control = this.btnExportConfig;
            this.layoutControlItem50.Location = new Point(490, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new Size(90, 26);
            this.layoutControlItem50.TextVisible = false;
            // 
            // gcCharg
            // 
            this.bdsCharg.DataSource = typeof(LhChargInfo);
            this.panelControl10.Controls.Add(this.gcCharg);
            this.gcCharg.DataSource = this.bdsCharg;
            this.gcCharg.Dock = DockStyle.Fill;
            this.gcCharg.MainView = this.gvCharg;
            this.gcCharg.Name = "gcCharg";
            this.gcCharg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit8});
            this.gcCharg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCharg});
            this.gvCharg.Columns.AddRange(new GridColumn[] {
            this.colOp,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn40,
            this.gridColumn43});
            this.gvCharg.GridControl = this.gcCharg;
            this.gvCharg.Name = "gvCharg";
            this.gvCharg.OptionsSelection.MultiSelect = true;
            this.colOp.Caption = "操作";
            this.colOp.ColumnEdit = this.repositoryItemHyperLinkEdit8;
            this.colOp.Name = "colOp";
            this.colOp.Visible = true;
            this.colOp.VisibleIndex = 0;
            this.gridColumn41.Caption = "网点编码";
            this.gridColumn41.FieldName = "stationCode";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            this.gridColumn42.Caption = "网点名称";
            this.gridColumn42.FieldName = "stationName";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 2;
            this.gridColumn40.Caption = "一站式";
            this.gridColumn40.FieldName = "oneStop";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            this.gridColumn43.Caption = "代收";
            this.gridColumn43.FieldName = "collect";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 4;
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Text = "分部计费配置";
            this.xtraTabPage10.Controls.Add(this.panelControl11);
            this.panelControl11.Dock = DockStyle.Fill;
            this.panelControl11.Name = "panelControl11";
            this.xtraTabPage10.Controls.Add(this.layoutControl14);
            this.layoutControl14.Dock = DockStyle.Top;
            this.layoutControl14.Size = new Size(1000, 40);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup18;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.TextVisible = false;
            this.layoutControlGroup18.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem55});
            this.layoutControl14.Controls.Add(this.txtSubOrg);
            this.txtSubOrg.Name = "txtSubOrg";
            this.txtSubOrg.Size = new Size(140, 20);
            this.layoutControlItem51.Control = this.txtSubOrg;
            this.layoutControlItem51.Location = new Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new Size(220, 26);
            this.layoutControlItem51.Text = "分部";
            this.layoutControl14.Controls.Add(this.btnSubOrgQuery);
            this.btnSubOrgQuery.Name = "btnSubOrgQuery";
            this.btnSubOrgQuery.Size = new Size(80, 20);
            this.btnSubOrgQuery.Text = "查询";
            this.layoutControlItem52.Control = this.btnSubOrgQuery;
            this.layoutControlItem52.Location = new Point(220, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new Size(90, 26);
            this.layoutControlItem52.TextVisible = false;
            this.layoutControl14.Controls.Add(this.btnSubOrgAdd);
            this.btnSubOrgAdd.Name = "btnSubOrgAdd";
            this.btnSubOrgAdd.Size = new Size(80, 20);
            this.btnSubOrgAdd.Text = "新增";
            this.layoutControlItem53.Control = this.btnSubOrgAdd;
            this.layoutControlItem53.Location = new Point(310, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new Size(90, 26);
            this.layoutControlItem53.TextVisible = false;
            this.layoutControl14.Controls.Add(this.btnSubOrgExoport);
            this.btnSubOrgExoport.Name = "btnSubOrgExoport";
            this.btnSubOrgExoport.Size = new Size(80, 20);
            this.btnSubOrgExoport.Text = "导出";
            this.layoutControlItem55.Control = this.btnSubOrgExoport;
            this.layoutControlItem55.Location = new Point(400, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new Size(90, 26);
            this.layoutControlItem55.TextVisible = false;
            // 
            // gcSubOrg
            // 
            this.bdsSubOrg.DataSource = typeof(LhChargInfo);
            this.panelControl11.Controls.Add(this.gcSubOrg);
            this.gcSubOrg.DataSource = this.bdsSubOrg;
            this.gcSubOrg.Dock = DockStyle.Fill;
            this.gcSubOrg.MainView = this.gvSubOrg;
            this.gcSubOrg.Name = "gcSubOrg";
            this.gcSubOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOp});
            this.gcSubOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubOrg});
            this.gvSubOrg.Columns.AddRange(new GridColumn[] {
            this.colSubOp,
            this.colstationCode,
            this.colstationName,
            this.colstationType,
            this.gridColumn46,
            this.gridColumn45});
            this.gvSubOrg.GridControl = this.gcSubOrg;
            this.gvSubOrg.Name = "gvSubOrg";
            this.colSubOp.Caption = "操作";
            this.colSubOp.ColumnEdit = this.repOp;
            this.colSubOp.Name = "colSubOp";
            this.colSubOp.Visible = true;
            this.colSubOp.VisibleIndex = 0;
            this.colstationCode.Caption = "分部编码";
            this.colstationCode.FieldName = "stationCode";
            this.colstationCode.Name = "colstationCode";
            this.colstationCode.Visible = true;
            this.colstationCode.VisibleIndex = 1;
            this.colstationName.Caption = "分部名称";
            this.colstationName.FieldName = "stationName";
            this.colstationName.Name = "colstationName";
            this.colstationName.Visible = true;
            this.colstationName.VisibleIndex = 2;
            this.colstationType.Caption = "类型";
            this.colstationType.FieldName = "orgType";
            this.colstationType.Name = "colstationType";
            this.colstationType.Visible = true;
            this.colstationType.VisibleIndex = 3;
            this.gridColumn46.Caption = "一站式";
            this.gridColumn46.FieldName = "oneStop";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 4;
            this.gridColumn45.Caption = "代收";
            this.gridColumn45.FieldName = "collect";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 5;
            this.rhEdit.Name = "rhEdit";
            this.rhEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.rhEdit.Buttons.Clear();
            this.rhEdit.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "经理" });
            this.rhEdit.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "法人" });
            this.rsOp.Name = "rsOp";
            this.rsOp.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.rsOp.Buttons.Clear();
            this.rsOp.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "310补充" });
            this.rptUpdate.Name = "rptUpdate";
            this.rptUpdate.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.rptUpdate.Buttons.Clear();
            this.rptUpdate.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "修改" });
            this.rptUpdate.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "删除" });
            this.repositoryItemHyperLinkEdit8.Name = "repositoryItemHyperLinkEdit8";
            this.repositoryItemHyperLinkEdit8.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repositoryItemHyperLinkEdit8.Buttons.Clear();
            this.repositoryItemHyperLinkEdit8.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "修改" });
            this.repOp.Name = "repOp";
            this.repOp.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repOp.Buttons.Clear();
            this.repOp.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "删除" });
            this.Load += new EventHandler(this.FrmUserManager_Load);
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.layoutControlItem49.MouseDown += new MouseEventHandler(this.layoutControlItem49_MouseDown);
            this.OrgCode.ItemSelected += new Action<object>(this.OrgCode_ItemSelected);
            this.txtAccountName.ItemSelected += new Action<object>(this.txtAccountName_ItemSelected);
            this.txtOrg.ItemSelected += new Action<object>(this.txtOrg_ItemSelected);
            this.txtBranchTo.ItemSelected += new Action<object>(this.txtBranchTo_ItemSelected);
            this.txtSubOrg.ItemSelected += new Action<object>(this.txtSubOrg_ItemSelected);
            this.OrgCode.EditValueChanged += new EventHandler(this.OrgCode_EditValueChanged);
            this.txtOrg.EditValueChanged += new EventHandler(this.txtOrg_EditValueChanged);
            this.txtBranchTo.EditValueChanged += new EventHandler(this.txtBranchTo_EditValueChanged);
            this.txtSubOrg.EditValueChanged += new EventHandler(this.txtSubOrg_EditValueChanged);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnQuery1.Click += new EventHandler(this.btnQuery1_Click);
            this.btnEntry.Click += new EventHandler(this.btnEntry_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnBatchEport.Click += new EventHandler(this.btnBatchEport_Click);
            this.btnBranchToQuery.Click += new EventHandler(this.btnBranchToQuery_Click);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnBranchToExcel.Click += new EventHandler(this.btnBranchToExcel_Click);
            this.btnRegionAdd.Click += new EventHandler(this.btnRegionAdd_Click);
            this.btnRegionExport.Click += new EventHandler(this.btnRegionExport_Click);
            this.btnChargSelect.Click += new EventHandler(this.btnChargSelect_Click);
            this.btnChargAdd.Click += new EventHandler(this.btnChargAdd_Click);
            this.btnChargDel.Click += new EventHandler(this.btnChargDel_Click);
            this.btnExportConfig.Click += new EventHandler(this.btnExportConfig_Click);
            this.btnSubOrgQuery.Click += new EventHandler(this.btnSubOrgQuery_Click);
            this.btnSubOrgAdd.Click += new EventHandler(this.btnSubOrgAdd_Click);
            this.btnSubOrgExoport.Click += new EventHandler(this.btnSubOrgExoport_Click);
            this.rhEdit.ButtonClick += new ButtonPressedEventHandler(this.rhEdit_ButtonClick);
            this.rsOp.ButtonClick += new ButtonPressedEventHandler(this.rsOp_ButtonClick);
            this.rptUpdate.ButtonClick += new ButtonPressedEventHandler(this.rptUpdate_ButtonClick);
            this.repositoryItemHyperLinkEdit8.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit8_ButtonClick);
            this.repOp.ButtonClick += new ButtonPressedEventHandler(this.repOp_ButtonClick);
            // 
            // FrmUserManager
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmUserManager";
            this.Text = "联盟公司维护";
            this.ResumeLayout(false);
        }
    }
}
