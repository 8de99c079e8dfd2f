/*
 * A material stock-out screen: the user filters the product list by name or code, status and type,
 * picks a recipient, and opens an edit dialog for a product row to add it as an outgoing line. The
 * constructor binds the lookups, fills the product cache if it is empty and runs a first query.
 * Each row click checks the recipient, the product status, duplicates and the recipient-specific
 * price before showing the dialog. The dialog calls HandleStockOut, which adds the line to both
 * the bound list and the local list and updates the running totals. Once any line exists, the
 * recipient is locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using AutoCompleteData = Midero.Client.Common.AutoCompleteData;
using Midero.Entity;
using Midero.Common;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Midero.Client.Mat
{
    [View("/Mat/FrmMatStockOut")]
    public partial class FrmMatStockOut : FrmBase
    {
        /// <summary>
        /// 物资的业务类
        /// </summary>
        private readonly MatProductBll _matProductBll = new MatProductBll();
        /// <summary>
        /// 临时物资出库表
        /// </summary>
        private List<MatStockOutDetail> matStock = new List<MatStockOutDetail>();
        /// <summary>
        /// 业务于账户
        /// </summary>
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();
        /// <summary>
        /// 账户
        /// </summary>
        private LhSalesmanAccount salesmanAccount = new LhSalesmanAccount();
        private MatStockOutDetail matStockOutDetails = new MatStockOutDetail();

        /// <summary>
        /// 物资价格明细的业务类
        /// </summary>
        private MatPriceDetailBll _priceDetailBll = new MatPriceDetailBll();
        /// <summary>
        /// 物资查询条件
        /// </summary>
        private MatProductCritertion _critertion = null;

        /// <summary>
        /// Holds the product list from the most recent query. The grid's binding source gets the
        /// same list.
        /// </summary>
        private List<MatProduct> _matProduct = null;

        /// <summary>
        /// 账户业务
        /// </summary>
        private readonly LhSalesmanAccountDetailBll _detailBll = new LhSalesmanAccountDetailBll();

        /// <summary>
        /// Designer container for the form's components. The fields below are controls and grid
        /// columns created by InitializeComponent.
        /// </summary>
        private IContainer components;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn colWaybill_no;
        private GridColumn colWeight;
        private GridColumn colUp_weight;
        private GridColumn colBilling_weight;
        private GridColumn colDes_org_code;
        private GridColumn colUp_des_org_code;
        private GridColumn colBilling_des_org_code;
        private GridColumn colEffective_type_code;
        private GridColumn colUp_effective_type_code;
        private GridColumn colBilling_effective_type_code;
        private GridColumn colOp_code;
        private GridColumn colIo_type;
        private GridColumn colEmp_code;
        private GridColumn colSub_org_code;
        private GridColumn colCustomer_code;
        private GridColumn colMat_code;
        private GridColumn colSett_code;
        private GridColumn colBilling_no;
        private GridColumn colCalculate_type;
        private GridColumn colFee_formula_id;
        private GridColumn colOpt_weight_fee;
        private GridColumn colOpt_fee;
        private GridColumn colAid_delivery_fee;
        private GridColumn colExtra_fee;
        private GridColumn colOverweight_fee;
        private GridColumn colTrans_fee;
        private GridColumn colAmount;
        private GridColumn colUp_amount;
        private GridColumn colCreate_user_code;
        private GridColumn colCreate_org_code;
        private GridColumn colCreate_time;
        private GridColumn colModify_user_code;
        private GridColumn colModify_org_code;
        private GridColumn colModify_time;
        private GridColumn colAudit_flag;
        private GridColumn colAudit_time;
        private GridColumn colAudit_user_code;
        private GridColumn colBilling_time;
        private GridColumn colBilling_status;
        private GridColumn colBill_flag;
        private GridColumn colBill_create_time;
        private GridColumn colBill_create_code;
        private GridColumn colDelete_flag;
        private GridColumn colSett_source;
        private GridColumn colAux_op_code;
        private GridColumn colImport_flag;
        private GridColumn colImport_time;
        private GridColumn colCharge_type;
        private GridColumn colExtend1;
        private GridColumn colExtend2;
        private GridColumn colExtend3;
        private GridColumn colExtend4;
        private GridColumn colExtend5;
        private GridColumn colRemark;
        private GridColumn colVersion_no;
        private GridColumn colEffective_type_Name;
        private GridColumn colCalculate_Type_Name;
        private GridColumn colDes_Org_Name;
        private GridColumn colEmp_Name;
        private GridColumn colSub_Org_Name;
        private GridColumn colCustomer_Name;
        private GridColumn colSett_Name;
        private GridColumn colMat_name;
        private GridColumn colBill_Create_Name;
        private GridColumn colBill_flag_name;
        private GridColumn colBilling_status_name;
        private GridColumn colAudit_status_name;
        private GridColumn colSett_source_name;
        private GridColumn colCreate_org_name;
        private GridColumn colResett_count;
        private GridColumn colUp_Des_Org_Name;
        private GridColumn colBilling_Effective_type_Name;
        private GridColumn colBilling_Des_Org_Name;
        private GridColumn colCharge_Type_Name;
        private GridColumn colOldVersion;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Query sets the product query result as this source's DataSource. HandleStockOut adds
        /// each accepted stock-out line to bdsMatStockOutDetails.
        /// </summary>
        private BindingSource bdsMatProduct;
        private BindingSource bdsMatStockOutDetails;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup lcgStockOutInfo;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private PanelControl panelControl1;
        private GridView gridView2;
        private GroupControl groupControl2;
        private DataLayoutControl dataLayoutControl1;
        private CheckEdit chkPrint;
        private SimpleButton btnConfirmStockOut;
        private TextEdit txtRemark;
        private TextEdit txtSumStockOutNumber;
        private TextEdit txtMatTypeNumber;
        private TextEdit txtMatSumSpecInt;
        private TextEdit txtSumAmount;
        private TextEdit txtRealAmount;
        private TextEdit txtAccountBalance;
        private TextEdit txtStockOutNo;
        private AutoCompleteTextBox txtOutOrg;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem10;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem9;
        private PanelControl panelControl2;
        private LayoutControl layoutControl1;
        private AutoCompleteTextBox txtMatName;
        private SimpleButton btnQuery;
        private LookUpEdit lueMatType;
        private GridControl gcMatInfo;
        private GridView gvMatInfo;
        private GridColumn gridColumn4;
        private RepositoryItemHyperLinkEdit linkAddStockOutInfo;
        private GridColumn colMaterial_code;
        private GridColumn colMaterial_name;
        private GridColumn colMaterial_type;
        private GridColumn colMaterial_stock;
        private GridColumn colMaterial_unit;
        private GridColumn colMaterial_spec;
        private GridColumn colMaterial_spec_qty;
        private GridColumn colSupply_name;
        private GridColumn colDelete_flag1;
        private RepositoryItemLookUpEdit cbbMatStatus;
        private GridColumn colCreate_time1;
        private RepositoryItemLookUpEdit cbbMatType;
        private LookUpEdit lueMatStatus;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup lcgMatInfo;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem lciMatType;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciMatStatus;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem1;
        private GroupControl groupControl1;
        /// <summary>
        /// The stock-out lines grid. The constructor gives it the common grid setup, but it is not
        /// passed to Init, so its name-like columns keep their designer edit settings.
        /// </summary>
        private GridControl gcMatStockOutInfos;
        private GridView gvMatStockOutInfos;
        private GridColumn gridColumn3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private GridColumn colMaterial_code1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colPurchase_count;
        private GridColumn colPurchase_amount;
        private GridColumn colMaterial_unit1;
        private GridColumn colMaterial_spec1;
        private GridColumn colMaterial_spec_qty1;
        private GridColumn colMaterial_price2;
        private GridColumn colId2;
        private GridColumn colStock_out_no;
        private GridColumn colPurchase_org_code;
        private GridColumn colMaterial_price1;
        private GridColumn colStock_out_audit;
        private GridColumn colStock_out_bill_flag;
        private GridColumn colCreate_time2;
        private GridColumn colCreate_org1;
        private GridColumn colCreate_user1;
        private GridColumn colModify_time2;
        private GridColumn colModify_org1;
        private GridColumn colModify_user1;
        private GridColumn colRemark2;
        private GridColumn colVersion_no2;
        private GridColumn colDelete_flag2;

        #region 构造函数
        /// <summary>
        /// FrmMatStockOut Constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmMatStockOut()
        {
            // Creates the controls. It must run first because every later step touches controls it
            // builds.
            InitializeComponent();
            GridViewHelper.InitGridView(gvMatInfo);
            // Locks the product grid's name-like columns after the common setup, so that setup
            // cannot re-enable them.
            Init(gvMatInfo);

            GridViewHelper.InitGridView(gvMatStockOutInfos);

            EnumBindHelper.InitLookUpEdit(lueMatStatus, typeof(StatusType));
            DropDownListHelper.BindLookUpEdit(lueMatType, AutoCompleteData.MatGetData.InitMatType(true));
            // The type list comes from InitMatType(true). EditValue -1 is the value
            // SetMatCritertion turns into an empty type, meaning no type filter.
            this.lueMatType.ItemIndex = 0;
            this.lueMatType.EditValue = -1;

            EnumBindHelper.InitRepositoryItemLookUpEdit(cbbMatStatus, typeof(StatusType));
            // Sets up the recipient box. linkAddStockOutInfo_ButtonClick reads the chosen account
            // code from its Tag.
            AutoCompleteHelper.InitAccountAuto(txtOutOrg);//出库人

            //初始化加载物资信息
            if (CacheEntity.MatProduct.Values.ToList().Count == 0)
            {
                // Loads products into the cache only when the cache holds none, so reopening the
                // form does not reload a filled cache.
                _matProductBll.GetMatProduct(MenuNameType.MatStockOut.ToString());
            }

            AutoCompleteHelper.InitMatName(txtMatName);


            //初始化账户余额
            this.txtRealAmount.Text = Localization.MessageTable.ol99ukmDA(4530);
            // Runs the first query with the default filters, so the product grid is filled when
            // the form opens. Any exception becomes a notice box, not a crash during construction.
            btnQuery_Click(null, null);
        }

        #endregion

        #region 名称列不可编辑

        /// <summary>
        /// 名称列不可编辑
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init(GridView view)
        {
            // Walks every column and makes each one whose FieldName ends with "Name" read-only and
            // unfocusable. EndsWith is case-sensitive, so "materialName" matches but a field
            // ending in lowercase "name" does not. Columns with no field name are skipped before
            // EndsWith is called.
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(view.Columns[i].FieldName) && view.Columns[i].FieldName.EndsWith("Name"))
                {
                    view.Columns[i].OptionsColumn.AllowEdit = false;
                    view.Columns[i].OptionsColumn.AllowFocus = false;
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Query handles its own exceptions. This catch only shows a generic notice for
                // anything that escapes it.
                Query();
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox(Localization.MessageTable.ol99ukmDA(8012));
            }

        }
        /// <summary>
        /// 设置物资查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetMatCritertion()
        {
            // Builds a fresh criterion on each call, so no filter from an earlier query carries
            // over.
            _critertion = new MatProductCritertion();
            // Limits the query to products created by the current user's station.
            _critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            //物资编码在文本框的Tag中，查询条件除了编码与名称外包含编码与名称
            if (!string.IsNullOrEmpty(this.txtMatName.Text.Trim()))
            {
                // Applies only when the name box is not blank. A non-blank Tag, the product code
                // set by the auto-complete, wins over the typed text: Tag "M001" with text
                // "Gloves" gives codeAndName "M001". A blank Tag falls back to the trimmed text.
                // The Tag is read with ToString, so it must be non-null here.
                if (!string.IsNullOrEmpty(this.txtMatName.Tag.ToString().Trim())) { _critertion.codeAndName = this.txtMatName.Tag.ToString().Trim(); }
                else { _critertion.codeAndName = this.txtMatName.Text.Trim(); }
            }
            // Unboxes the status lookup value as int, so the lookup's EditValue has to hold a
            // boxed int.
            _critertion.deleteFlag = (int)this.lueMatStatus.EditValue;

            _critertion.matType = this.lueMatType.EditValue.ToString();
            // -1 is the "all types" item chosen in the constructor. It becomes an empty type so
            // the query does not filter by type.
            if ("-1".Equals(_critertion.matType))
            {
                _critertion.matType = string.Empty;
            }
            // Returns true on every path, so Query always goes on to search.
            return true;
        }
        /// <summary>
        /// 查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Query()
        {
            // Shows a progress indicator with a localized message. It is hidden after the try
            // block, and also in the catch before the exception is reported.
            ShowProgress(Localization.MessageTable.ol99ukmDA(24));
            string errorMsg = default(string);
            try
            {
                if (!SetMatCritertion())
                    return;

                string menuceshi = MenuNameType.MatStockOut.ToString();
                // Searches with the criterion just built and the stock-out menu name. errorMsg is
                // passed by ref but is not read after the call.
                List<MatProduct> matProduct = _matProductBll.FindMatProduct(_critertion, ref errorMsg, menuceshi);
                _matProduct = matProduct;
                // Replacing the DataSource refreshes the product grid with the new result. Earlier
                // results are dropped.
                bdsMatProduct.DataSource = matProduct;
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            HideProgress();
        }
        #endregion

        /// <summary>
        /// 行出库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkAddStockOutInfo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A recipient must be chosen. Both the text and the Tag are required, because the Tag
            // carries the account code used as purchaseOrgCode and as the price member code.
            if (string.IsNullOrEmpty(txtOutOrg.Text) || txtOutOrg.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择领用人！");
                return;
            }
            MatProduct matPro = gvMatInfo.GetFocusedRow() as MatProduct;
            // deleteFlag 1 marks a disabled product, which cannot be issued.
            if (matPro.deleteFlag == 1)
            {
                CommonUI.ShowNoticeMessageBox("要出库的资料已经被停用！");
                return;
            }
            // Writes the stock-out number and recipient code onto the product object from the grid
            // row before the dialog gets it. These are set even if a later check rejects the
            // click.
            matPro.stockNo = this.txtStockOutNo.Text;
            matPro.purchaseOrgCode = this.txtOutOrg.Tag.ToString();
            // Rejects a product whose material code is already in the pending lines, so each
            // material appears at most once and txtMatTypeNumber equals the number of distinct
            // materials.
            foreach (MatStockOutDetail matStockOutDetailTemp in matStock)
            {
                if (matStockOutDetailTemp.materialCode == matPro.materialCode)
                {
                    CommonUI.ShowNoticeMessageBox("出库列表中已经存在该条出库记录！");
                    return;
                }
            }
            // Prices depend on the material, the current station and the recipient. This is why
            // HandleStockOut locks the recipient once lines exist.
            MatPriceCritertion matCerterion = new MatPriceCritertion
            {
                materialCode = matPro.materialCode,
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                memberCode = txtOutOrg.Tag.ToString()
            };

            string errorMsg = default(string);
            MatPriceDetail matPrice = _priceDetailBll.GetStockOutPrice(matCerterion, out errorMsg);
            // A non-empty error message from the price lookup ends the click and is shown to the
            // user, even if a price object came back.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                CommonUI.ShowNoticeMessageBox(errorMsg);
                return;
            }
            // A material with no stock-out price for this recipient cannot be issued.
            if (matPrice == null)
            {
                CommonUI.ShowNoticeMessageBox("该物资没有价格,不能出库！");
                return;
            }
            matPrice.MaterialName = matPro.materialName;
            // A new dialog is created on every click. Its DoHandleStockOut event is wired to
            // HandleStockOut, so an accepted line comes back to this form. ShowDialog blocks until
            // the dialog closes.
            FrmMatStockOutEdit frmMatStockOutEdit = new FrmMatStockOutEdit(matPro, matPrice, false, null);
            frmMatStockOutEdit.DoHandleStockOut += HandleStockOut;
            frmMatStockOutEdit.ShowDialog();
        }

        /// <summary>
        /// Called by the edit dialog with each accepted line. It appends the line to the bound grid
        /// list and to the duplicate-check list, then updates the totals. The first line sets the
        /// totals directly. Later lines parse the current box text as decimal and add to it. For
        /// example, a first line of qty 3 and amount 12.5, then a second of qty 2 and amount 8,
        /// gives quantity 5 and amount 20.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HandleStockOut(MatStockOutDetail matStockOutDetail)
        {
            bdsMatStockOutDetails.Add(matStockOutDetail);
            matStock.Add(matStockOutDetail);
            if (bdsMatStockOutDetails.Count == 1)
            {
                // With one row the boxes are set from this line alone, which replaces the start-up
                // text.
                this.txtSumAmount.Text = matStockOutDetail.purchaseAmount.ToString();
                this.txtMatSumSpecInt.Text = matStockOutDetail.purchaseQty.ToString();
                this.txtSumStockOutNumber.Text = matStockOutDetail.purchaseQty.ToString();
            }
            else
            {
                // Both quantity boxes add purchaseQty, so they always show the same total.
                // Convert.ToDecimal needs the box text to still be a number.
                this.txtMatSumSpecInt.Text = (Convert.ToDecimal(this.txtMatSumSpecInt.Text) + matStockOutDetail.purchaseQty).ToString();
                this.txtSumAmount.Text = (Convert.ToDecimal(this.txtSumAmount.Text) + matStockOutDetail.purchaseAmount).ToString();
                this.txtSumStockOutNumber.Text = (Convert.ToDecimal(this.txtSumStockOutNumber.Text) + matStockOutDetail.purchaseQty).ToString();
            }
            // Shows the line count, which is also the count of distinct materials because
            // duplicates were rejected earlier.
            this.txtMatTypeNumber.Text = bdsMatStockOutDetails.Count.ToString();
            if (matStock.Count > 0)
            {
                // Locks the recipient once a line exists, so every pending line keeps the
                // recipient its price was looked up for.
                this.txtOutOrg.Properties.ReadOnly = true;
            }
        }
    }
}
