/*
 * Builds the over-range report form in code. It has a single-waybill tab and a batch tab, both
 * laid out through AddItem, plus pending and failed grids on the batch tab. Both tabs reuse
 * TransferTypeItems for the carrier choices, and both template buttons share one click handler.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.IssueExpress
{
    public partial class FrmAddSuperArea : FrmBase
    {
        /// <summary>
        /// 下拉框"--请选择--"项的值
        /// </summary>
        private const string EmptyCode = "-1";

        /// <summary>
        /// 批量添加时是否已提示
        /// </summary>
        private bool isShow = true;

        private string CachedTextOne;
        private string CachedTextTwo;
        private string CachedTextThree;
        private string CachedTextFour;
        private string CachedTextFive;
        private string CachedTextSix;
        private string CachedTextSeven;
        private string CachedTextEight;
        private string CachedTextNine;

        /// <summary>
        /// 标准话术维护界面保存后：按当前超区点重新带出话术
        /// </summary>
        private void ComeForFormOpening()
        {
            // Re-running the super point change handler reloads its template text after the
            // template form saves. When no point is selected, nothing happens.
            if (s_cmbSuperPoint.EditValue != null)
            {
                s_cmbSuperPoint_EditValueChanged(s_cmbSuperPoint, System.EventArgs.Empty);
            }
        }

        private static void AddItem(LayoutControl layout, LayoutControlGroup group, LayoutControlItem item, Control control, string text, int x, int y, int width, int height)
        {
            layout.Controls.Add(control);
            item.Control = control;
            item.Text = text;
            // Empty text hides the label, so buttons and check boxes sit without a caption.
            item.TextVisible = !string.IsNullOrEmpty(text);
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            group.Items.Add(item);
        }

        private static RadioGroupItem[] TransferTypeItems()
        {
            // Each item's value and caption are the same enum name.
            return new RadioGroupItem[] {
                new RadioGroupItem(TransferTypeEnum.NORRAREL.ToString(), TransferTypeEnum.NORRAREL.ToString()),
                new RadioGroupItem(TransferTypeEnum.TELLERA.ToString(), TransferTypeEnum.TELLERA.ToString()),
                new RadioGroupItem(TransferTypeEnum.COM.ToString(), TransferTypeEnum.COM.ToString())};
        }

        private static GridColumn Column(GridColumn column, string caption, string field, int index)
        {
            column.Caption = caption;
            column.FieldName = field;
            column.Visible = true;
            column.VisibleIndex = index;
            return column;
        }

        /// <summary>
        /// Positions are fixed layout units: single-tab rows step by 26, and the batch layout is
        /// docked on top at height 250, above the pending and failed tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.s_txtWaybillNo = new TextEdit();
            this.s_radTransferType = new RadioGroup();
            this.s_txtWeight = new TextEdit();
            this.s_txtAmout = new TextEdit();
            this.s_cmbProvince = new LookUpEdit();
            this.s_cmb_city = new LookUpEdit();
            this.s_cmbCounty = new LookUpEdit();
            this.s_cmbSuperPoint = new LookUpEdit();
            this.s_txt_address = new TextEdit();
            this.s_Report_Station = new AutoCompleteTextBox();
            this.s_mtxtDesc = new MemoEdit();
            this.s_chkSubscribeWaybillNo = new CheckBox();
            this.s_btnSetSuperTemplet = new SimpleButton();
            this.s_btnSave = new SimpleButton();
            this.s_btnReset = new SimpleButton();
            this.b_mtxt_waybillNo = new MemoEdit();
            this.b_radTransferType = new RadioGroup();
            this.atxtProvince = new AutoCompleteTextBox();
            this.atxtCity = new AutoCompleteTextBox();
            this.atxtTown = new AutoCompleteTextBox();
            this.cmbUzPoint = new LookUpEdit();
            this.b_mtxt_desc = new MemoEdit();
            this.chLock = new CheckEdit();
            this.b_chkSubscribeWaybillNo = new CheckBox();
            this.b_btnSetSuperTemplet = new SimpleButton();
            this.b_btnAdd = new SimpleButton();
            this.b_btnReport = new SimpleButton();
            this.b_btnReset = new SimpleButton();
            this.lbAdd = new LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridReportData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridErrorData = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lueOverRange = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueVen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource2 = new BindingSource(this.components);
            this.layoutReportStation = new LayoutControlItem();
            this.SuspendLayout();
            //
            // 单票申报
            //
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.TextVisible = false;
            this.s_radTransferType.Properties.Items.AddRange(TransferTypeItems());
            this.s_txtWaybillNo.KeyPress += new KeyPressEventHandler(this.s_txtWaybillNo_KeyPress);
            this.s_txtWaybillNo.Leave += new System.EventHandler(this.s_txtWaybillNo_Leave);
            this.s_radTransferType.SelectedIndexChanged += new System.EventHandler(this.s_radTransferType_SelectedIndexChanged);
            this.s_cmbProvince.EditValueChanged += new System.EventHandler(this.s_cmbProvince_EditValueChanged);
            this.s_cmb_city.EditValueChanged += new System.EventHandler(this.s_cmb_city_EditValueChanged);
            this.s_cmbCounty.EditValueChanged += new System.EventHandler(this.s_cmbCounty_EditValueChanged);
            this.s_cmbSuperPoint.EditValueChanged += new System.EventHandler(this.s_cmbSuperPoint_EditValueChanged);
            this.s_Report_Station.ItemSelected += this.s_Report_Station_ItemSelected;
            this.s_chkSubscribeWaybillNo.Text = "订阅运单";
            this.s_btnSetSuperTemplet.Text = "设置标准话术";
            this.s_btnSetSuperTemplet.Click += new System.EventHandler(this.s_btnSetSuperTemplet_Click);
            this.s_btnSave.Text = "申报";
            this.s_btnSave.Click += new System.EventHandler(this.s_btnSave_Click);
            this.s_btnReset.Text = "重置";
            this.s_btnReset.Click += new System.EventHandler(this.s_btnReset_Click);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_txtWaybillNo, "快递单号", 0, 0, 300, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_radTransferType, "承运商", 300, 0, 400, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_txtWeight, "实际重量", 0, 26, 300, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_txtAmout, "超区费用", 300, 26, 400, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_cmbProvince, "省", 0, 52, 230, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_cmb_city, "市", 230, 52, 230, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_cmbCounty, "区县", 460, 52, 240, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_cmbSuperPoint, "超区区域", 0, 78, 300, 26);
            AddItem(layoutControl1, layoutControlGroup1, this.layoutReportStation, s_Report_Station, "汇集地网点", 300, 78, 400, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_txt_address, "收件人地址", 0, 104, 700, 26);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_mtxtDesc, "备注", 0, 130, 700, 80);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_chkSubscribeWaybillNo, "", 0, 210, 160, 30);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_btnSetSuperTemplet, "", 300, 210, 130, 30);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_btnSave, "", 440, 210, 120, 30);
            AddItem(layoutControl1, layoutControlGroup1, new LayoutControlItem(), s_btnReset, "", 570, 210, 120, 30);
            this.xtraTabPage1.Text = "单票申报";
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            //
            // 批量申报
            //
            this.layoutControl2.Dock = DockStyle.Top;
            this.layoutControl2.Height = 250;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.TextVisible = false;
            this.b_radTransferType.Properties.Items.AddRange(TransferTypeItems());
            this.b_radTransferType.SelectedIndexChanged += new System.EventHandler(this.b_radTransferType_SelectedIndexChanged);
            this.atxtProvince.EditValueChanged += new System.EventHandler(this.atxtProvince_EditValueChanged);
            this.atxtCity.EditValueChanged += new System.EventHandler(this.atxtCity_EditValueChanged);
            this.atxtTown.EditValueChanged += new System.EventHandler(this.atxtTown_EditValueChanged);
            this.cmbUzPoint.EditValueChanged += new System.EventHandler(this.cmbUzPoint_EditValueChanged);
            this.chLock.Text = "锁定";
            this.chLock.CheckedChanged += new System.EventHandler(this.chLock_CheckedChanged);
            this.b_chkSubscribeWaybillNo.Text = "订阅运单";
            this.b_btnSetSuperTemplet.Text = "设置标准话术";
            this.b_btnSetSuperTemplet.Click += new System.EventHandler(this.s_btnSetSuperTemplet_Click);
            this.b_btnAdd.Text = "添加";
            this.b_btnAdd.Click += new System.EventHandler(this.b_btnAdd_Click);
            this.b_btnReport.Text = "申报";
            this.b_btnReport.Click += new System.EventHandler(this.b_btnReport_Click);
            this.b_btnReset.Text = "重置";
            this.b_btnReset.Click += new System.EventHandler(this.b_btnReset_Click);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_mtxt_waybillNo, "快递单号", 0, 0, 700, 60);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_radTransferType, "承运商", 0, 60, 700, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), atxtProvince, "省", 0, 86, 230, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), atxtCity, "市", 230, 86, 230, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), atxtTown, "区县", 460, 86, 240, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), cmbUzPoint, "超区区域", 0, 112, 460, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), chLock, "", 460, 112, 240, 26);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_mtxt_desc, "备注", 0, 138, 700, 60);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_chkSubscribeWaybillNo, "", 0, 198, 100, 30);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_btnSetSuperTemplet, "", 100, 198, 130, 30);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_btnAdd, "", 240, 198, 100, 30);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_btnReport, "", 350, 198, 100, 30);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), b_btnReset, "", 460, 198, 100, 30);
            AddItem(layoutControl2, layoutControlGroup2, new LayoutControlItem(), lbAdd, "", 0, 228, 700, 22);
            //
            // 待申报 / 申报失败
            //
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Buttons.Clear();
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph) { Caption = "编辑", Tag = "edit" },
                new EditorButton(ButtonPredefines.Glyph) { Caption = "申报", Tag = "report" },
                new EditorButton(ButtonPredefines.Glyph) { Caption = "删除", Tag = "del" }});
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.lueOverRange.EditValueChanged += new System.EventHandler(this.lueOverRange_EditValueChanged);
            this.lueVen.EditValueChanged += new System.EventHandler(this.lueVen_EditValueChanged);
            this.gridReportData.Dock = DockStyle.Fill;
            this.gridReportData.MainView = this.gridView1;
            this.gridReportData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit1, this.lueOverRange, this.lueVen });
            this.gridView1.GridControl = this.gridReportData;
            this.gridView1.Columns.AddRange(new GridColumn[] {
                Column(this.gcWaybillNo = new GridColumn(), "快递单号", "WaybillNo", 1),
                Column(this.gcVenderCode = new GridColumn(), "承运商", "VenderCode", 2),
                Column(this.gcDestWeight = new GridColumn(), "实际重量", "DestWeight", 3),
                Column(this.gcDestAmt = new GridColumn(), "超区费用", "DestAmt", 4),
                Column(this.gcUzPoint = new GridColumn(), "超区区域", "UzPointId", 5),
                Column(this.gcReceiverProvName = new GridColumn(), "省", "ReceiverProvName", 6),
                Column(this.gcReceiverCityName = new GridColumn(), "市", "ReceiverCityName", 7),
                Column(this.gcReceiverTownName = new GridColumn(), "区县", "ReceiverTownName", 8),
                Column(this.gcReceiverAddr = new GridColumn(), "收件人地址", "ReceiverAddr", 9),
                Column(this.gcDestContent = new GridColumn(), "备注", "DestContent", 10),
                Column(this.gridColumn11 = new GridColumn(), "操作", "Operate", 11)});
            this.gcVenderCode.ColumnEdit = this.lueVen;
            this.gcUzPoint.ColumnEdit = this.lueOverRange;
            this.gridColumn11.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn11.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridErrorData.Dock = DockStyle.Fill;
            this.gridErrorData.DataSource = this.bindingSource2;
            this.gridErrorData.MainView = this.gridView2;
            this.gridView2.GridControl = this.gridErrorData;
            this.gridView2.Columns.AddRange(new GridColumn[] {
                Column(this.gridColumn12 = new GridColumn(), "快递单号", "WaybillNo", 0),
                Column(this.gridColumn13 = new GridColumn(), "失败原因", "ErrorMsg", 1)});
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView2_CustomDrawRowIndicator);
            this.xtraTabPage3.Text = "待申报";
            this.xtraTabPage3.Controls.Add(this.gridReportData);
            this.xtraTabPage4.Text = "申报失败";
            this.xtraTabPage4.Controls.Add(this.gridErrorData);
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage3, this.xtraTabPage4 });
            this.xtraTabPage2.Text = "批量申报";
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            //
            // FrmAddSuperArea
            //
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmAddSuperArea";
            this.Text = "汇集地申报";
            this.Load += new System.EventHandler(this.FrmAddSuperArea_Load);
            this.ResumeLayout(false);
        }
    }
}
