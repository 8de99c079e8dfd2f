/*
 * Shows a station's material stock in one DevExpress grid and today's stock-in records in a second
 * grid. The constructor fills the product cache if it is empty, sets up the name autocomplete and
 * the type and status lookups, then runs a first query. Query and GetMatInDetails each rebuild the
 * shared _critertion through SetMatCritertion before calling MatProductBll, so both grids use the
 * same filters. The detail load then narrows the criteria to today. Closing the edit dialog
 * reloads both grids, and the autocomplete stores the chosen material code in txtMatName.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Midero.Cache;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Midero.Client.Common;
using AutoCompleteData = Midero.Client.Common.AutoCompleteData;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;
using Midero.BLL;
using System.Data;

namespace Midero.Client.Mat
{
    /// <summary>
    /// 描 述：物料库存
    /// </summary>
    [View("/Mat/FrmMatStorage")]
    public class FrmMatStorage : FrmBase
    {
        private readonly MatProductBll _matProductBll;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMatStorage()
        {
            // The BLL must exist before btnQuery_Click runs further down, because both loads go
            // through it.
            _matProductBll = new MatProductBll();
            InitializeComponent();
            GridViewHelper.InitGridView(gvMat);
            GridViewHelper.InitGridView(gvMatInDetail);

            // Products are fetched with the MatInAndOut menu code only when CacheEntity.MatProduct
            // holds no entries, so later opens reuse the cache.
            if (CacheEntity.MatProduct.Values.ToList().Count == 0)
            {
                _matProductBll.GetMatProduct(MenuNameType.MatInAndOut.ToString());
            }
            AutoCompleteHelper.InitMatName(txtMatName);
            DropDownListHelper.BindLookUpEdit(ccbMatType, AutoCompleteData.MatGetData.InitMatType(true));
            // -1 is the initial selection, and SetMatCritertion turns "-1" into an empty matType.
            ccbMatType.EditValue = -1;

            EnumBindHelper.InitLookUpEdit(this.ccbMatStatus, typeof(StatusType));

            btnQuery_Click(null, null);

            // Init only changes column options, so running it after the first query still affects
            // the data already bound.
            Init(gvMat);
            Init(gvMatInDetail);
        }

        /// <summary>
        /// Each SetMatCritertion call replaces this object, so the time window that GetMatInDetails
        /// adds never reaches Query.
        /// </summary>
        private MatProductCritertion _critertion;

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
            GetMatInDetails();
        }

        /// <summary>
        /// 加载物料入库明细数据
        /// </summary>
        private void GetMatInDetails()
        {
            if (!SetMatCritertion())
            {
                return;
            }
            // Builds today's window from a date string; for example, a run on 2024-03-05 gives
            // 2024-03-05 00:00:00 to 2024-03-05 23:59:59.
            _critertion.startTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            _critertion.endTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");

            string count = null;
            var list = _matProductBll.GetStockInDetail(_critertion, ref count);
            // The list passed through GetMatMatchingName is the one bound, not the raw stock-in
            // list.
            list = _matProductBll.GetMatMatchingName(list);
            //绑定grid数据
            gcMatInDetail.DataSource = list;
            gvMatInDetail.RefreshData();
        }

        #region 表格初始化功能
        /// <summary>
        /// 表格初始化
        /// </summary>
        /// <param name="view"></param>
        private void Init(GridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                // The match is case-sensitive, so a field named "userID" becomes read-only and
                // unfocusable while "matId" does not. Columns with no FieldName, such as the
                // operation column, are skipped.
                if (!string.IsNullOrEmpty(view.Columns[i].FieldName) && view.Columns[i].FieldName.EndsWith("ID"))
                {
                    view.Columns[i].OptionsColumn.AllowEdit = false;
                    view.Columns[i].OptionsColumn.AllowFocus = false;
                }
            }
        }

        #endregion
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>查询条件</returns>
        public bool SetMatCritertion()
        {
            _critertion = new MatProductCritertion();
            // The station id of the logged-in user limits both queries to that station's records.
            _critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;

            if (!string.IsNullOrEmpty(txtMatName.Text.Trim()))
            {
                // A code stored by txtMatName_ItemSelected wins over the displayed text. Free
                // typing clears Tag, so the typed text is sent instead.
                if (!string.IsNullOrEmpty(txtMatName.Tag.ToString().Trim()))
                {
                    _critertion.codeAndName = txtMatName.Tag.ToString().Trim();
                }
                else
                {
                    _critertion.codeAndName = txtMatName.Text.Trim();
                }
            }

            // The cast assumes the lookup holds an int from the StatusType binding.
            _critertion.deleteFlag = (int)ccbMatStatus.EditValue;
            _critertion.matType = ccbMatType.EditValue.ToString();
            if ("-1".Equals(_critertion.matType))
            {
                _critertion.matType = string.Empty;
            }
            // The method only ever returns true, so the early returns in its callers are not
            // reached.
            return true;
        }

        /// <summary>
        /// 功能：查询物料库存
        /// </summary>
        private void Query()
        {
            ShowProgress("正在加载数据，请稍候...");
            try
            {
                if (!SetMatCritertion())
                {
                    return;
                }

                string powerCode = MenuNameType.MatInAndOut.ToString(); //用户权限

                string count = null;// 总条数
                var matList = _matProductBll.FindMatProduct(_critertion, ref count, powerCode);
                //绑定grid数据
                gcMat.DataSource = matList;
                gvMat.RefreshData();
            }
            catch (Exception ex)
            {
                // On failure the progress indicator is hidden before the error is shown, and the
                // HideProgress call after the catch runs as well.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            HideProgress();
        }

        /// <summary>
        /// 跳转到库存管理详细页面
        /// </summary>
        private void hlGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused row is taken as the row whose button was clicked.
            var dataTemp = (MatProduct)gvMat.GetFocusedRow();
            int buttonIndex = e.Button.Index;

            switch (buttonIndex)
            {
                // hlGroup defines a single button, so index 0 is the only case that does anything.
                case 0:
                    // A non-zero deleteFlag blocks editing before the dialog is created.
                    if (dataTemp.deleteFlag != 0)
                    {
                        CommonUI.ShowErrorMessageBox("当前物料已删除，不能进行该操作");
                        return;
                    }
                    var frmMatStorageEdit = new FrmMatStorageEdit(dataTemp);
                    // The handler reloads both grids while the dialog closes, before ShowDialog
                    // returns.
                    frmMatStorageEdit.FormClosing += form_FormClosing;
                    frmMatStorageEdit.ShowDialog();
                    gvMat.RefreshData();
                    break;
                default:
                    break;
            }
        }


        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Query(); //刷新
            GetMatInDetails();
        }

        #region 联想功能

        private void txtMatName_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Text is set before Tag because changing Text fires txtMatName_EditValueChanged,
                // which clears Tag. The reverse order would wipe the code.
                txtMatName.Text = dr["matName"] as string;
                txtMatName.Tag = dr["matCode"] as string;
            }
            else
            {
                // Without a DataRowView the Tag is emptied, so the criteria fall back to the typed
                // name.
                txtMatName.Tag = String.Empty;
            }
        }

        private void txtMatName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops a previously chosen code, so a stale code is never sent with changed
            // text.
            txtMatName.Tag = string.Empty;
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private IContainer components;
        private BindingSource bdsMat;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private GridControl gcMatInDetail;
        private GridView gvMatInDetail;
        private GridColumn colStock_no;
        private GridColumn colStock_Type;
        private GridColumn colStock_qty;
        private GridColumn colStock_amount;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn colMaterial_type;
        private GridColumn gridColumn4;
        private GridColumn colMaterial_spec;
        private GridColumn gridColumn5;
        private GridColumn colMaterial_spec_qty;
        private GridColumn colInOut_Create_time;
        private GridColumn colCreate_user;
        private GridColumn colCreate_user_name;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private SimpleButton btnQuery;
        private LookUpEdit ccbMatStatus;
        private LookUpEdit ccbMatType;
        private GridControl gcMat;
        private GridView gvMat;
        private GridColumn colmatCode;
        private GridColumn colmatName;
        private GridColumn colmatType;
        private GridColumn colmatCount;
        private GridColumn colMaterial_price;
        private GridColumn colmatUnit;
        private GridColumn colmatNorm;
        private GridColumn colspecInt;
        private GridColumn colmatFactory;
        private GridColumn colmatStatus;
        private GridColumn colmatCreateTime;
        private GridColumn gridColumn1;
        private RepositoryItemHyperLinkEdit hlGroup;
        private AutoCompleteTextBox txtMatName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem5;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids start bound to bdsMat typed as MatProduct until the query code assigns its
        /// lists. gvMat's visible index 0 column uses hlGroup, whose button raises
        /// hlGroup_ButtonClick, and each grid's footer counts rows by matId.
        /// </summary>
        private void InitializeComponent()
        {
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            this.bdsMat = new BindingSource();
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.gcMatInDetail = new GridControl();
            this.gvMatInDetail = new GridView();
            this.colStock_no = new GridColumn();
            this.colStock_Type = new GridColumn();
            this.colStock_qty = new GridColumn();
            this.colStock_amount = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.colMaterial_type = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.colMaterial_spec = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.colMaterial_spec_qty = new GridColumn();
            this.colInOut_Create_time = new GridColumn();
            this.colCreate_user = new GridColumn();
            this.colCreate_user_name = new GridColumn();
            this.repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            this.btnQuery = new SimpleButton();
            this.ccbMatStatus = new LookUpEdit();
            this.ccbMatType = new LookUpEdit();
            this.gcMat = new GridControl();
            this.gvMat = new GridView();
            this.colmatCode = new GridColumn();
            this.colmatName = new GridColumn();
            this.colmatType = new GridColumn();
            this.colmatCount = new GridColumn();
            this.colMaterial_price = new GridColumn();
            this.colmatUnit = new GridColumn();
            this.colmatNorm = new GridColumn();
            this.colspecInt = new GridColumn();
            this.colmatFactory = new GridColumn();
            this.colmatStatus = new GridColumn();
            this.colmatCreateTime = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.hlGroup = new RepositoryItemHyperLinkEdit();
            this.txtMatName = new AutoCompleteTextBox();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)(this.bdsMat)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcMatInDetail)).BeginInit();
            ((ISupportInitialize)(this.gvMatInDetail)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((ISupportInitialize)(this.ccbMatStatus.Properties)).BeginInit();
            ((ISupportInitialize)(this.ccbMatType.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcMat)).BeginInit();
            ((ISupportInitialize)(this.gvMat)).BeginInit();
            ((ISupportInitialize)(this.hlGroup)).BeginInit();
            ((ISupportInitialize)(this.txtMatName.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsMat
            // 
            this.bdsMat.DataSource = typeof(MatProduct);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1073, 525);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gcMatInDetail);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.ccbMatStatus);
            this.layoutControl1.Controls.Add(this.ccbMatType);
            this.layoutControl1.Controls.Add(this.gcMat);
            this.layoutControl1.Controls.Add(this.txtMatName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(537, 168, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1069, 521);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcMatInDetail
            // 
            this.gcMatInDetail.DataSource = this.bdsMat;
            this.gcMatInDetail.Location = new Point(12, 298);
            this.gcMatInDetail.MainView = this.gvMatInDetail;
            this.gcMatInDetail.Name = "gcMatInDetail";
            this.gcMatInDetail.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gcMatInDetail.Size = new Size(1045, 211);
            this.gcMatInDetail.TabIndex = 10;
            this.gcMatInDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatInDetail});
            // 
            // gvMatInDetail
            // 
            this.gvMatInDetail.Columns.AddRange(new GridColumn[] {
            this.colStock_no,
            this.colStock_Type,
            this.colStock_qty,
            this.colStock_amount,
            this.gridColumn2,
            this.gridColumn3,
            this.colMaterial_type,
            this.gridColumn4,
            this.colMaterial_spec,
            this.gridColumn5,
            this.colMaterial_spec_qty,
            this.colInOut_Create_time,
            this.colCreate_user,
            this.colCreate_user_name});
            this.gvMatInDetail.GridControl = this.gcMatInDetail;
            this.gvMatInDetail.GroupPanelText = "入库明细";
            this.gvMatInDetail.Name = "gvMatInDetail";
            this.gvMatInDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gvMatInDetail.OptionsCustomization.AllowFilter = false;
            this.gvMatInDetail.OptionsCustomization.AllowGroup = false;
            this.gvMatInDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvMatInDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMatInDetail.OptionsView.ShowFooter = true;
            // 
            // colStock_no
            // 
            this.colStock_no.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_no.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_no.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_no.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_no.Caption = "入库单号";
            this.colStock_no.CustomizationCaption = "单号";
            this.colStock_no.FieldName = "stockNo";
            this.colStock_no.Name = "colStock_no";
            this.colStock_no.Visible = true;
            this.colStock_no.VisibleIndex = 12;
            this.colStock_no.Width = 250;
            // 
            // colStock_Type
            // 
            this.colStock_Type.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_Type.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_Type.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_Type.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_Type.Caption = "入库类型";
            this.colStock_Type.FieldName = "stockType";
            this.colStock_Type.Name = "colStock_Type";
            // 
            // colStock_qty
            // 
            this.colStock_qty.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_qty.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_qty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_qty.Caption = "入库数量";
            this.colStock_qty.FieldName = "stockQty";
            this.colStock_qty.Name = "colStock_qty";
            this.colStock_qty.Visible = true;
            this.colStock_qty.VisibleIndex = 2;
            this.colStock_qty.Width = 100;
            // 
            // colStock_amount
            // 
            this.colStock_amount.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_amount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_amount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colStock_amount.Caption = "入库金额";
            this.colStock_amount.FieldName = "stockAmount";
            this.colStock_amount.Name = "colStock_amount";
            this.colStock_amount.Visible = true;
            this.colStock_amount.VisibleIndex = 3;
            this.colStock_amount.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "物料编码";
            this.gridColumn2.FieldName = "matCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Count, "matId", "合计：{0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "物料名称";
            this.gridColumn3.FieldName = "matName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 100;
            // 
            // colMaterial_type
            // 
            this.colMaterial_type.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_type.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_type.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_type.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_type.Caption = "物料类型";
            this.colMaterial_type.FieldName = "matType";
            this.colMaterial_type.Name = "colMaterial_type";
            this.colMaterial_type.Visible = true;
            this.colMaterial_type.VisibleIndex = 4;
            this.colMaterial_type.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "包装规格";
            this.gridColumn4.FieldName = "specInt";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 80;
            // 
            // colMaterial_spec
            // 
            this.colMaterial_spec.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_spec.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_spec.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_spec.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_spec.Caption = "规格";
            this.colMaterial_spec.FieldName = "matNorm";
            this.colMaterial_spec.Name = "colMaterial_spec";
            this.colMaterial_spec.Visible = true;
            this.colMaterial_spec.VisibleIndex = 6;
            this.colMaterial_spec.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "单位";
            this.gridColumn5.FieldName = "matUnit";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 80;
            // 
            // colMaterial_spec_qty
            // 
            this.colMaterial_spec_qty.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_spec_qty.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_spec_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_spec_qty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_spec_qty.Caption = "规格数量";
            this.colMaterial_spec_qty.FieldName = "specQty";
            this.colMaterial_spec_qty.Name = "colMaterial_spec_qty";
            this.colMaterial_spec_qty.Visible = true;
            this.colMaterial_spec_qty.VisibleIndex = 8;
            this.colMaterial_spec_qty.Width = 80;
            // 
            // colInOut_Create_time
            // 
            this.colInOut_Create_time.AppearanceCell.Options.UseTextOptions = true;
            this.colInOut_Create_time.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colInOut_Create_time.AppearanceHeader.Options.UseTextOptions = true;
            this.colInOut_Create_time.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colInOut_Create_time.Caption = "入库时间";
            this.colInOut_Create_time.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colInOut_Create_time.DisplayFormat.FormatType = FormatType.DateTime;
            this.colInOut_Create_time.FieldName = "stockTime";
            this.colInOut_Create_time.Name = "colInOut_Create_time";
            this.colInOut_Create_time.OptionsColumn.AllowEdit = false;
            this.colInOut_Create_time.OptionsColumn.AllowFocus = false;
            this.colInOut_Create_time.Visible = true;
            this.colInOut_Create_time.VisibleIndex = 11;
            this.colInOut_Create_time.Width = 150;
            // 
            // colCreate_user
            // 
            this.colCreate_user.AppearanceCell.Options.UseTextOptions = true;
            this.colCreate_user.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCreate_user.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreate_user.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCreate_user.Caption = "操作人";
            this.colCreate_user.FieldName = "createUser";
            this.colCreate_user.Name = "colCreate_user";
            this.colCreate_user.Visible = true;
            this.colCreate_user.VisibleIndex = 9;
            // 
            // colCreate_user_name
            // 
            this.colCreate_user_name.AppearanceCell.Options.UseTextOptions = true;
            this.colCreate_user_name.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCreate_user_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreate_user_name.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCreate_user_name.Caption = "操作人姓名";
            this.colCreate_user_name.FieldName = "createUserName";
            this.colCreate_user_name.Name = "colCreate_user_name";
            this.colCreate_user_name.Visible = true;
            this.colCreate_user_name.VisibleIndex = 10;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "物料库存", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(652, 43);
            this.btnQuery.MaximumSize = new Size(75, 22);
            this.btnQuery.MinimumSize = new Size(70, 25);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(74, 25);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 15;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // ccbMatStatus
            // 
            this.ccbMatStatus.Location = new Point(499, 43);
            this.ccbMatStatus.Name = "ccbMatStatus";
            this.ccbMatStatus.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ccbMatStatus.Size = new Size(149, 20);
            this.ccbMatStatus.StyleController = this.layoutControl1;
            this.ccbMatStatus.TabIndex = 12;
            // 
            // ccbMatType
            // 
            this.ccbMatType.Location = new Point(258, 43);
            this.ccbMatType.Name = "ccbMatType";
            this.ccbMatType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ccbMatType.Size = new Size(186, 20);
            this.ccbMatType.StyleController = this.layoutControl1;
            this.ccbMatType.TabIndex = 11;
            // 
            // gcMat
            // 
            this.gcMat.DataSource = this.bdsMat;
            this.gcMat.Location = new Point(12, 84);
            this.gcMat.MainView = this.gvMat;
            this.gcMat.Name = "gcMat";
            this.gcMat.RepositoryItems.AddRange(new RepositoryItem[] {
            this.hlGroup});
            this.gcMat.Size = new Size(1045, 210);
            this.gcMat.TabIndex = 9;
            this.gcMat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMat});
            // 
            // gvMat
            // 
            this.gvMat.Columns.AddRange(new GridColumn[] {
            this.colmatCode,
            this.colmatName,
            this.colmatType,
            this.colmatCount,
            this.colMaterial_price,
            this.colmatUnit,
            this.colmatNorm,
            this.colspecInt,
            this.colmatFactory,
            this.colmatStatus,
            this.colmatCreateTime,
            this.gridColumn1});
            this.gvMat.GridControl = this.gcMat;
            this.gvMat.GroupPanelText = "物料库存列表";
            this.gvMat.Name = "gvMat";
            this.gvMat.OptionsCustomization.AllowColumnMoving = false;
            this.gvMat.OptionsCustomization.AllowFilter = false;
            this.gvMat.OptionsCustomization.AllowGroup = false;
            this.gvMat.OptionsMenu.EnableColumnMenu = false;
            this.gvMat.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMat.OptionsView.ShowFooter = true;
            // 
            // colmatCode
            // 
            this.colmatCode.AppearanceCell.Options.UseTextOptions = true;
            this.colmatCode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCode.Caption = "物料代码";
            this.colmatCode.FieldName = "matCode";
            this.colmatCode.Name = "colmatCode";
            this.colmatCode.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Count, "matId", "合计：{0}")});
            this.colmatCode.Visible = true;
            this.colmatCode.VisibleIndex = 1;
            this.colmatCode.Width = 100;
            // 
            // colmatName
            // 
            this.colmatName.AppearanceCell.Options.UseTextOptions = true;
            this.colmatName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatName.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatName.Caption = "物料名称";
            this.colmatName.FieldName = "matName";
            this.colmatName.Name = "colmatName";
            this.colmatName.Visible = true;
            this.colmatName.VisibleIndex = 2;
            this.colmatName.Width = 100;
            // 
            // colmatType
            // 
            this.colmatType.AppearanceCell.Options.UseTextOptions = true;
            this.colmatType.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatType.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatType.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatType.Caption = "物料类型";
            this.colmatType.FieldName = "matType";
            this.colmatType.Name = "colmatType";
            this.colmatType.Visible = true;
            this.colmatType.VisibleIndex = 3;
            // 
            // colmatCount
            // 
            this.colmatCount.AppearanceCell.Options.UseTextOptions = true;
            this.colmatCount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatCount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCount.Caption = "库存数量";
            this.colmatCount.FieldName = "matCount";
            this.colmatCount.Name = "colmatCount";
            this.colmatCount.Visible = true;
            this.colmatCount.VisibleIndex = 4;
            this.colmatCount.Width = 102;
            // 
            // colMaterial_price
            // 
            this.colMaterial_price.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_price.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_price.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_price.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMaterial_price.Caption = "单价";
            this.colMaterial_price.FieldName = "matPrice";
            this.colMaterial_price.Name = "colMaterial_price";
            this.colMaterial_price.Visible = true;
            this.colMaterial_price.VisibleIndex = 5;
            // 
            // colmatUnit
            // 
            this.colmatUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colmatUnit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatUnit.Caption = "单位";
            this.colmatUnit.FieldName = "matUnit";
            this.colmatUnit.Name = "colmatUnit";
            this.colmatUnit.Visible = true;
            this.colmatUnit.VisibleIndex = 6;
            this.colmatUnit.Width = 102;
            // 
            // colmatNorm
            // 
            this.colmatNorm.AppearanceCell.Options.UseTextOptions = true;
            this.colmatNorm.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatNorm.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatNorm.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatNorm.Caption = "规格";
            this.colmatNorm.FieldName = "matNorm";
            this.colmatNorm.Name = "colmatNorm";
            this.colmatNorm.Visible = true;
            this.colmatNorm.VisibleIndex = 7;
            this.colmatNorm.Width = 102;
            // 
            // colspecInt
            // 
            this.colspecInt.AppearanceCell.Options.UseTextOptions = true;
            this.colspecInt.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colspecInt.AppearanceHeader.Options.UseTextOptions = true;
            this.colspecInt.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colspecInt.Caption = "包装规格";
            this.colspecInt.FieldName = "specInt";
            this.colspecInt.Name = "colspecInt";
            this.colspecInt.Visible = true;
            this.colspecInt.VisibleIndex = 8;
            this.colspecInt.Width = 102;
            // 
            // colmatFactory
            // 
            this.colmatFactory.AppearanceCell.Options.UseTextOptions = true;
            this.colmatFactory.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatFactory.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatFactory.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatFactory.Caption = "生产厂家";
            this.colmatFactory.FieldName = "matFactory";
            this.colmatFactory.Name = "colmatFactory";
            this.colmatFactory.Visible = true;
            this.colmatFactory.VisibleIndex = 9;
            this.colmatFactory.Width = 102;
            // 
            // colmatStatus
            // 
            this.colmatStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colmatStatus.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatStatus.Caption = "状态";
            this.colmatStatus.FieldName = "deleteFlag";
            this.colmatStatus.Name = "colmatStatus";
            this.colmatStatus.Visible = true;
            this.colmatStatus.VisibleIndex = 10;
            this.colmatStatus.Width = 102;
            // 
            // colmatCreateTime
            // 
            this.colmatCreateTime.AppearanceCell.Options.UseTextOptions = true;
            this.colmatCreateTime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatCreateTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colmatCreateTime.Caption = "创建时间";
            this.colmatCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colmatCreateTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colmatCreateTime.FieldName = "createTime";
            this.colmatCreateTime.Name = "colmatCreateTime";
            this.colmatCreateTime.OptionsColumn.AllowEdit = false;
            this.colmatCreateTime.OptionsColumn.AllowFocus = false;
            this.colmatCreateTime.Visible = true;
            this.colmatCreateTime.VisibleIndex = 11;
            this.colmatCreateTime.Width = 112;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.hlGroup;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 72;
            // 
            // hlGroup
            // 
            this.hlGroup.AutoHeight = false;
            serializableAppearanceObject2.ForeColor = Color.Blue;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.hlGroup.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "物料库存", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.hlGroup.Name = "hlGroup";
            this.hlGroup.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.hlGroup.ButtonClick += new ButtonPressedEventHandler(this.hlGroup_ButtonClick);
            // 
            // txtMatName
            // 
            this.txtMatName.ItemCount = 0;
            this.txtMatName.Location = new Point(75, 43);
            this.txtMatName.Name = "txtMatName";
            this.txtMatName.PopupOffset = new Point(12, 0);
            this.txtMatName.PopupSelectionBackColor = SystemColors.Highlight;
            this.txtMatName.PopupSelectionForeColor = SystemColors.HighlightText;
            this.txtMatName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Down, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtMatName.SelectAll = false;
            this.txtMatName.SelectItem = null;
            this.txtMatName.SelectValue = null;
            this.txtMatName.Size = new Size(128, 20);
            this.txtMatName.StyleController = this.layoutControl1;
            this.txtMatName.TabIndex = 9;
            this.txtMatName.TriggersEnabled = true;
            this.txtMatName.ItemSelected += new Action<object>(this.txtMatName_ItemSelected);
            this.txtMatName.EditValueChanged += new EventHandler(this.txtMatName_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem6,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(1069, 521);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "查询条件";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(1049, 72);
            this.layoutControlGroup2.Text = "查询条件";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ccbMatType;
            this.layoutControlItem2.CustomizationFormText = "物料类型";
            this.layoutControlItem2.Location = new Point(183, 0);
            this.layoutControlItem2.MaxSize = new Size(241, 24);
            this.layoutControlItem2.MinSize = new Size(241, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(241, 29);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "物料类型";
            this.layoutControlItem2.TextSize = new Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ccbMatStatus;
            this.layoutControlItem3.CustomizationFormText = "状态";
            this.layoutControlItem3.Location = new Point(424, 0);
            this.layoutControlItem3.MaxSize = new Size(204, 24);
            this.layoutControlItem3.MinSize = new Size(204, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(204, 29);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "状态";
            this.layoutControlItem3.TextSize = new Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnQuery;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(628, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(78, 29);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(706, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(319, 29);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtMatName;
            this.layoutControlItem7.CustomizationFormText = "物料";
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.MaxSize = new Size(183, 26);
            this.layoutControlItem7.MinSize = new Size(183, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(183, 29);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "物料名称";
            this.layoutControlItem7.TextSize = new Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcMat;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(1049, 214);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcMatInDetail;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 286);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(1049, 215);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // FrmMatStorage
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1073, 525);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMatStorage";
            this.Text = "物料库存";
            ((ISupportInitialize)(this.bdsMat)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcMatInDetail)).EndInit();
            ((ISupportInitialize)(this.gvMatInDetail)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((ISupportInitialize)(this.ccbMatStatus.Properties)).EndInit();
            ((ISupportInitialize)(this.ccbMatType.Properties)).EndInit();
            ((ISupportInitialize)(this.gcMat)).EndInit();
            ((ISupportInitialize)(this.gvMat)).EndInit();
            ((ISupportInitialize)(this.hlGroup)).EndInit();
            ((ISupportInitialize)(this.txtMatName.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
