using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Mat
{
    public partial class FrmMatStockOut
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.bdsMatProduct = new BindingSource(this.components);
            this.bdsMatStockOutDetails = new BindingSource(this.components);
            this.panelControl2 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.txtMatName = new AutoCompleteTextBox();
            this.lueMatType = new LookUpEdit();
            this.lueMatStatus = new LookUpEdit();
            this.btnQuery = new SimpleButton();
            this.gcMatInfo = new GridControl();
            this.gvMatInfo = new GridView();
            this.linkAddStockOutInfo = new RepositoryItemHyperLinkEdit();
            this.cbbMatType = new RepositoryItemLookUpEdit();
            this.cbbMatStatus = new RepositoryItemLookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcgMatInfo = new LayoutControlGroup();
            this.lciMatType = new LayoutControlItem();
            this.lciMatStatus = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.groupControl1 = new GroupControl();
            this.gcMatStockOutInfos = new GridControl();
            this.gvMatStockOutInfos = new GridView();
            this.repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            this.groupControl2 = new GroupControl();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.chkPrint = new CheckEdit();
            this.btnConfirmStockOut = new SimpleButton();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.gridColumn4 = new GridColumn();
            this.colMaterial_code = new GridColumn();
            this.colMaterial_name = new GridColumn();
            this.colMaterial_type = new GridColumn();
            this.colMaterial_stock = new GridColumn();
            this.colMaterial_unit = new GridColumn();
            this.colMaterial_spec = new GridColumn();
            this.colMaterial_spec_qty = new GridColumn();
            this.colSupply_name = new GridColumn();
            this.colDelete_flag1 = new GridColumn();
            this.colCreate_time1 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.colMaterial_code1 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colMaterial_unit1 = new GridColumn();
            this.colMaterial_spec1 = new GridColumn();
            this.colMaterial_spec_qty1 = new GridColumn();
            this.colMaterial_price2 = new GridColumn();
            this.colPurchase_count = new GridColumn();
            this.colPurchase_amount = new GridColumn();
            this.txtStockOutNo = new TextEdit();
            this.txtOutOrg = new AutoCompleteTextBox();
            this.txtAccountBalance = new TextEdit();
            this.txtMatTypeNumber = new TextEdit();
            this.txtMatSumSpecInt = new TextEdit();
            this.txtSumStockOutNumber = new TextEdit();
            this.txtSumAmount = new TextEdit();
            this.txtRealAmount = new TextEdit();
            this.txtRemark = new TextEdit();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // bdsMatProduct
            // 
            this.bdsMatProduct.DataSource = typeof(MatProduct);
            // 
            // bdsMatStockOutDetails
            // 
            this.bdsMatStockOutDetails.DataSource = typeof(MatStockOutDetail);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl1);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1073, 290);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMatName);
            this.layoutControl1.Controls.Add(this.lueMatType);
            this.layoutControl1.Controls.Add(this.lueMatStatus);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.gcMatInfo);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1069, 286);
            // 
            // txtMatName
            // 
            this.txtMatName.Name = "txtMatName";
            this.txtMatName.Size = new Size(150, 20);
            this.txtMatName.ItemSelected += new Action<object>(this.txtMatName_ItemSelected);
            this.txtMatName.EditValueChanged += new EventHandler(this.txtMatName_EditValueChanged);
            // 
            // lueMatType / lueMatStatus
            // 
            this.lueMatType.Name = "lueMatType";
            this.lueMatType.Size = new Size(150, 20);
            this.lueMatStatus.Name = "lueMatStatus";
            this.lueMatStatus.Size = new Size(150, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(80, 22);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // gcMatInfo
            // 
            this.gcMatInfo.DataSource = this.bdsMatProduct;
            this.gcMatInfo.MainView = this.gvMatInfo;
            this.gcMatInfo.Name = "gcMatInfo";
            this.gcMatInfo.RepositoryItems.AddRange(new RepositoryItem[] {
            this.linkAddStockOutInfo,
            this.cbbMatType,
            this.cbbMatStatus});
            this.gcMatInfo.Size = new Size(1045, 200);
            this.gcMatInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatInfo});
            // 
            // gvMatInfo
            // 
            this.gvMatInfo.Columns.AddRange(new GridColumn[] {
            this.gridColumn4,
            this.colMaterial_code,
            this.colMaterial_name,
            this.colMaterial_type,
            this.colMaterial_stock,
            this.colMaterial_unit,
            this.colMaterial_spec,
            this.colMaterial_spec_qty,
            this.colSupply_name,
            this.colDelete_flag1,
            this.colCreate_time1});
            this.gvMatInfo.GridControl = this.gcMatInfo;
            this.gvMatInfo.GroupPanelText = "物料列表";
            this.gvMatInfo.Name = "gvMatInfo";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "操作";
            this.gridColumn4.ColumnEdit = this.linkAddStockOutInfo;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // colMaterial_code
            // 
            this.colMaterial_code.Caption = "物料编码";
            this.colMaterial_code.FieldName = "materialCode";
            this.colMaterial_code.Name = "colMaterial_code";
            this.colMaterial_code.OptionsColumn.AllowEdit = false;
            this.colMaterial_code.Visible = true;
            this.colMaterial_code.VisibleIndex = 1;
            // 
            // colMaterial_name
            // 
            this.colMaterial_name.Caption = "物料名称";
            this.colMaterial_name.FieldName = "materialName";
            this.colMaterial_name.Name = "colMaterial_name";
            this.colMaterial_name.OptionsColumn.AllowEdit = false;
            this.colMaterial_name.Visible = true;
            this.colMaterial_name.VisibleIndex = 2;
            // 
            // colMaterial_type
            // 
            this.colMaterial_type.Caption = "物料类型";
            this.colMaterial_type.ColumnEdit = this.cbbMatType;
            this.colMaterial_type.FieldName = "materialType";
            this.colMaterial_type.Name = "colMaterial_type";
            this.colMaterial_type.OptionsColumn.AllowEdit = false;
            this.colMaterial_type.Visible = true;
            this.colMaterial_type.VisibleIndex = 3;
            // 
            // colMaterial_stock
            // 
            this.colMaterial_stock.Caption = "库存数量";
            this.colMaterial_stock.FieldName = "materialStock";
            this.colMaterial_stock.Name = "colMaterial_stock";
            this.colMaterial_stock.OptionsColumn.AllowEdit = false;
            this.colMaterial_stock.Visible = true;
            this.colMaterial_stock.VisibleIndex = 4;
            // 
            // colMaterial_unit
            // 
            this.colMaterial_unit.Caption = "单位";
            this.colMaterial_unit.FieldName = "materialUnitName";
            this.colMaterial_unit.Name = "colMaterial_unit";
            this.colMaterial_unit.OptionsColumn.AllowEdit = false;
            this.colMaterial_unit.Visible = true;
            this.colMaterial_unit.VisibleIndex = 5;
            // 
            // colMaterial_spec
            // 
            this.colMaterial_spec.Caption = "规格";
            this.colMaterial_spec.FieldName = "materialSpec";
            this.colMaterial_spec.Name = "colMaterial_spec";
            this.colMaterial_spec.OptionsColumn.AllowEdit = false;
            this.colMaterial_spec.Visible = true;
            this.colMaterial_spec.VisibleIndex = 6;
            // 
            // colMaterial_spec_qty
            // 
            this.colMaterial_spec_qty.Caption = "规格数量";
            this.colMaterial_spec_qty.FieldName = "materialSpecQty";
            this.colMaterial_spec_qty.Name = "colMaterial_spec_qty";
            this.colMaterial_spec_qty.OptionsColumn.AllowEdit = false;
            this.colMaterial_spec_qty.Visible = true;
            this.colMaterial_spec_qty.VisibleIndex = 7;
            // 
            // colSupply_name
            // 
            this.colSupply_name.Caption = "供应商";
            this.colSupply_name.FieldName = "supplyName";
            this.colSupply_name.Name = "colSupply_name";
            this.colSupply_name.OptionsColumn.AllowEdit = false;
            this.colSupply_name.Visible = true;
            this.colSupply_name.VisibleIndex = 8;
            // 
            // colDelete_flag1
            // 
            this.colDelete_flag1.Caption = "状态";
            this.colDelete_flag1.ColumnEdit = this.cbbMatStatus;
            this.colDelete_flag1.FieldName = "deleteFlag";
            this.colDelete_flag1.Name = "colDelete_flag1";
            this.colDelete_flag1.OptionsColumn.AllowEdit = false;
            this.colDelete_flag1.Visible = true;
            this.colDelete_flag1.VisibleIndex = 9;
            // 
            // colCreate_time1
            // 
            this.colCreate_time1.Caption = "创建时间";
            this.colCreate_time1.FieldName = "createTime";
            this.colCreate_time1.Name = "colCreate_time1";
            this.colCreate_time1.OptionsColumn.AllowEdit = false;
            this.colCreate_time1.Visible = true;
            this.colCreate_time1.VisibleIndex = 10;
            // 
            // linkAddStockOutInfo
            // 
            this.linkAddStockOutInfo.Name = "linkAddStockOutInfo";
            this.linkAddStockOutInfo.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "出库" });
            this.linkAddStockOutInfo.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.linkAddStockOutInfo.ButtonClick += new ButtonPressedEventHandler(this.linkAddStockOutInfo_ButtonClick);
            this.cbbMatType.Name = "cbbMatType";
            this.cbbMatStatus.Name = "cbbMatStatus";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lcgMatInfo});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(1069, 286);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgMatInfo
            // 
            this.lcgMatInfo.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem8,
            this.lciMatType,
            this.lciMatStatus,
            this.layoutControlItem5,
            this.layoutControlItem1});
            this.lcgMatInfo.Name = "lcgMatInfo";
            this.lcgMatInfo.Size = new Size(1049, 266);
            this.lcgMatInfo.Text = "物料信息";
            this.layoutControlItem8.Control = this.txtMatName;
            this.layoutControlItem8.Location = new Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(220, 26);
            this.layoutControlItem8.Text = "物料名称";
            this.lciMatType.Control = this.lueMatType;
            this.lciMatType.Location = new Point(220, 0);
            this.lciMatType.Name = "lciMatType";
            this.lciMatType.Size = new Size(220, 26);
            this.lciMatType.Text = "物料类型";
            this.lciMatStatus.Control = this.lueMatStatus;
            this.lciMatStatus.Location = new Point(440, 0);
            this.lciMatStatus.Name = "lciMatStatus";
            this.lciMatStatus.Size = new Size(220, 26);
            this.lciMatStatus.Text = "状态";
            this.layoutControlItem5.Control = this.btnQuery;
            this.layoutControlItem5.Location = new Point(660, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(90, 26);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem1.Control = this.gcMatInfo;
            this.layoutControlItem1.Location = new Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1025, 204);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcMatStockOutInfos);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "出库明细";
            // 
            // gcMatStockOutInfos
            // 
            this.gcMatStockOutInfos.DataSource = this.bdsMatStockOutDetails;
            this.gcMatStockOutInfos.Dock = DockStyle.Fill;
            this.gcMatStockOutInfos.MainView = this.gvMatStockOutInfos;
            this.gcMatStockOutInfos.Name = "gcMatStockOutInfos";
            this.gcMatStockOutInfos.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gcMatStockOutInfos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatStockOutInfos});
            this.gvMatStockOutInfos.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.colMaterial_code1,
            this.gridColumn1,
            this.gridColumn2,
            this.colMaterial_unit1,
            this.colMaterial_spec1,
            this.colMaterial_spec_qty1,
            this.colMaterial_price2,
            this.colPurchase_count,
            this.colPurchase_amount});
            this.gvMatStockOutInfos.GridControl = this.gcMatStockOutInfos;
            this.gvMatStockOutInfos.GroupPanelText = "出库列表";
            this.gvMatStockOutInfos.Name = "gvMatStockOutInfos";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "操作";
            this.gridColumn3.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // colMaterial_code1
            // 
            this.colMaterial_code1.Caption = "物料编码";
            this.colMaterial_code1.FieldName = "materialCode";
            this.colMaterial_code1.Name = "colMaterial_code1";
            this.colMaterial_code1.OptionsColumn.AllowEdit = false;
            this.colMaterial_code1.Visible = true;
            this.colMaterial_code1.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "物料名称";
            this.gridColumn1.FieldName = "materialName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "物料类型";
            this.gridColumn2.FieldName = "materialTypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colMaterial_unit1
            // 
            this.colMaterial_unit1.Caption = "单位";
            this.colMaterial_unit1.FieldName = "materialUnitName";
            this.colMaterial_unit1.Name = "colMaterial_unit1";
            this.colMaterial_unit1.OptionsColumn.AllowEdit = false;
            this.colMaterial_unit1.Visible = true;
            this.colMaterial_unit1.VisibleIndex = 4;
            // 
            // colMaterial_spec1
            // 
            this.colMaterial_spec1.Caption = "规格";
            this.colMaterial_spec1.FieldName = "materialSpec";
            this.colMaterial_spec1.Name = "colMaterial_spec1";
            this.colMaterial_spec1.OptionsColumn.AllowEdit = false;
            this.colMaterial_spec1.Visible = true;
            this.colMaterial_spec1.VisibleIndex = 5;
            // 
            // colMaterial_spec_qty1
            // 
            this.colMaterial_spec_qty1.Caption = "规格数量";
            this.colMaterial_spec_qty1.FieldName = "materialSpecQty";
            this.colMaterial_spec_qty1.Name = "colMaterial_spec_qty1";
            this.colMaterial_spec_qty1.OptionsColumn.AllowEdit = false;
            this.colMaterial_spec_qty1.Visible = true;
            this.colMaterial_spec_qty1.VisibleIndex = 6;
            // 
            // colMaterial_price2
            // 
            this.colMaterial_price2.Caption = "单价";
            this.colMaterial_price2.FieldName = "materialPrice";
            this.colMaterial_price2.Name = "colMaterial_price2";
            this.colMaterial_price2.OptionsColumn.AllowEdit = false;
            this.colMaterial_price2.Visible = true;
            this.colMaterial_price2.VisibleIndex = 7;
            // 
            // colPurchase_count
            // 
            this.colPurchase_count.Caption = "出库数量";
            this.colPurchase_count.FieldName = "purchaseQty";
            this.colPurchase_count.Name = "colPurchase_count";
            this.colPurchase_count.OptionsColumn.AllowEdit = false;
            this.colPurchase_count.Visible = true;
            this.colPurchase_count.VisibleIndex = 8;
            // 
            // colPurchase_amount
            // 
            this.colPurchase_amount.Caption = "出库金额";
            this.colPurchase_amount.FieldName = "purchaseAmount";
            this.colPurchase_amount.Name = "colPurchase_amount";
            this.colPurchase_amount.OptionsColumn.AllowEdit = false;
            this.colPurchase_amount.Visible = true;
            this.colPurchase_amount.VisibleIndex = 9;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "编辑" });
            this.repositoryItemHyperLinkEdit1.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = "删除" });
            this.repositoryItemHyperLinkEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.dataLayoutControl1);
            this.groupControl2.Dock = DockStyle.Bottom;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(1073, 110);
            this.groupControl2.Text = "出库信息";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtStockOutNo);
            this.dataLayoutControl1.Controls.Add(this.txtOutOrg);
            this.dataLayoutControl1.Controls.Add(this.txtAccountBalance);
            this.dataLayoutControl1.Controls.Add(this.txtMatTypeNumber);
            this.dataLayoutControl1.Controls.Add(this.txtMatSumSpecInt);
            this.dataLayoutControl1.Controls.Add(this.txtSumStockOutNumber);
            this.dataLayoutControl1.Controls.Add(this.txtSumAmount);
            this.dataLayoutControl1.Controls.Add(this.txtRealAmount);
            this.dataLayoutControl1.Controls.Add(this.txtRemark);
            this.dataLayoutControl1.Controls.Add(this.chkPrint);
            this.dataLayoutControl1.Controls.Add(this.btnConfirmStockOut);
            this.dataLayoutControl1.Dock = DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem14});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            this.txtStockOutNo.Name = "txtStockOutNo";
            this.txtStockOutNo.Size = new Size(150, 20);
            this.layoutControlItem2.Control = this.txtStockOutNo;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(240, 26);
            this.layoutControlItem2.Text = "出库单号";
            this.txtOutOrg.Name = "txtOutOrg";
            this.txtOutOrg.Size = new Size(150, 20);
            this.layoutControlItem3.Control = this.txtOutOrg;
            this.layoutControlItem3.Location = new Point(240, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(240, 26);
            this.layoutControlItem3.Text = "领用人";
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.Size = new Size(150, 20);
            this.layoutControlItem4.Control = this.txtAccountBalance;
            this.layoutControlItem4.Location = new Point(480, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(240, 26);
            this.layoutControlItem4.Text = "账户余额";
            this.txtMatTypeNumber.Name = "txtMatTypeNumber";
            this.txtMatTypeNumber.Size = new Size(150, 20);
            this.layoutControlItem6.Control = this.txtMatTypeNumber;
            this.layoutControlItem6.Location = new Point(720, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(240, 26);
            this.layoutControlItem6.Text = "物料种类";
            this.txtMatSumSpecInt.Name = "txtMatSumSpecInt";
            this.txtMatSumSpecInt.Size = new Size(150, 20);
            this.layoutControlItem7.Control = this.txtMatSumSpecInt;
            this.layoutControlItem7.Location = new Point(0, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(240, 26);
            this.layoutControlItem7.Text = "出库总数";
            this.txtSumStockOutNumber.Name = "txtSumStockOutNumber";
            this.txtSumStockOutNumber.Size = new Size(150, 20);
            this.layoutControlItem9.Control = this.txtSumStockOutNumber;
            this.layoutControlItem9.Location = new Point(240, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(240, 26);
            this.layoutControlItem9.Text = "出库数量";
            this.txtSumAmount.Name = "txtSumAmount";
            this.txtSumAmount.Size = new Size(150, 20);
            this.layoutControlItem10.Control = this.txtSumAmount;
            this.layoutControlItem10.Location = new Point(480, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(240, 26);
            this.layoutControlItem10.Text = "出库金额";
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Size = new Size(150, 20);
            this.layoutControlItem11.Control = this.txtRealAmount;
            this.layoutControlItem11.Location = new Point(720, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(240, 26);
            this.layoutControlItem11.Text = "实扣金额";
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(150, 20);
            this.layoutControlItem13.Control = this.txtRemark;
            this.layoutControlItem13.Location = new Point(0, 52);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(480, 26);
            this.layoutControlItem13.Text = "备注";
            this.txtStockOutNo.Properties.ReadOnly = true;
            this.txtAccountBalance.Properties.ReadOnly = true;
            this.txtMatTypeNumber.Properties.ReadOnly = true;
            this.txtMatSumSpecInt.Properties.ReadOnly = true;
            this.txtSumStockOutNumber.Properties.ReadOnly = true;
            this.txtSumAmount.Properties.ReadOnly = true;
            this.txtOutOrg.ItemSelected += new Action<object>(this.txtOutOrg_ItemSelected);
            this.txtOutOrg.EditValueChanged += new EventHandler(this.txtOutOrg_EditValueChanged);
            this.txtRealAmount.KeyPress += new KeyPressEventHandler(this.txtRealAmount_KeyPress);
            // 
            // chkPrint
            // 
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "打印";
            this.chkPrint.Size = new Size(80, 19);
            this.layoutControlItem12.Control = this.chkPrint;
            this.layoutControlItem12.Location = new Point(720, 52);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(100, 26);
            this.layoutControlItem12.TextVisible = false;
            // 
            // btnConfirmStockOut
            // 
            this.btnConfirmStockOut.Name = "btnConfirmStockOut";
            this.btnConfirmStockOut.Size = new Size(90, 22);
            this.btnConfirmStockOut.Text = "确定出库";
            this.btnConfirmStockOut.Click += new EventHandler(this.btnConfirmStockOut_Click);
            this.layoutControlItem14.Control = this.btnConfirmStockOut;
            this.layoutControlItem14.Location = new Point(820, 52);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(100, 26);
            this.layoutControlItem14.TextVisible = false;
            // 
            // FrmMatStockOut
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1073, 620);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmMatStockOut";
            this.Text = "物料出库";
            this.ResumeLayout(false);
        }
    }
}
