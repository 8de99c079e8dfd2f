/*
 * Query form for stock in/out records. Load fills the lookups, autocomplete boxes and a default
 * seven-day range. SetMatCritertion reads the controls into the shared _productCritertion field.
 * The Query button sends that field to the business layer, fills in names, narrows the rows by the
 * in/out lookup and binds them to the grid. Export reuses the criteria saved by the last query,
 * and Print builds a two-table DataSet for the focused outbound row and passes it to a FastReport
 * template. The autocomplete boxes use their Tag to carry the chosen code from the selection
 * events into the criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Windows.Forms;
using System.Linq;
using Midero.BLL;
using Midero.Entity;
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using Midero.Client.Common;
using AutoCompleteData = Midero.Client.Common.AutoCompleteData;

namespace Midero.Client.Mat
{
    ///<summary>
    /// 出入库查询
    /// </summary>
    [View("/Mat/FrmMatInOutQuery")]
    public class FrmMatInOutQuery : FrmBase
    {
        #region 全局变量

        /// <summary>
        /// 人事用品集合
        /// </summary>
        List<MatProduct> products;

        /// <summary>
        /// 记录导出数量
        /// </summary>
        public int ExportNum = 3000;

        /// <summary>
        /// 查询条件实体
        /// </summary>
        MatProductCritertion _productCritertion = new MatProductCritertion();

        /// <summary>
        /// 人事用品业务类
        /// </summary>
        private readonly MatProductBll _matProductBll = new MatProductBll();

        /// <summary>
        /// 结算账户业务流程类
        /// </summary>
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();

        /// <summary>
        /// 结算账户明细业务流程类
        /// </summary>
        private readonly LhSalesmanAccountDetailBll _detailBll = new LhSalesmanAccountDetailBll();


        //异步请求时的状态显示
        private ProgressBarForm _progressBarForm;

        #endregion 全局变量

        #region 事件

        /// <summary>
        /// 构造
        /// </summary>
        public FrmMatInOutQuery()
        {
            // InitializeComponent attaches the designer handlers (autoMatName_*, autoOrgName_*).
            // Load later adds the txtMatName_* pair, so on autoMatName the designer handler always
            // runs first and the Load handler second.
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void FrmMatStorage_Load(object sender, EventArgs e)
        {
            //物料类型绑定下拉列表
            DropDownListHelper.BindLookUpEdit(lueMatType, AutoCompleteData.MatGetData.InitMatType(true));

            //出入库枚举绑定
            EnumBindHelper.InitLookUpEdit(lueMatInOutType, typeof(MatStockType), true);
            //默认选择全部
            lueMatInOutType.ItemIndex = 0;

            #region 初始化文本框自动完成

            //用品缓存为空时加载
            if (CacheEntity.MatProduct.Values.ToList().Count == 0)
            {
                // Called only when the product cache has no entries, and it runs before the
                // autocomplete setup below.
                _matProductBll.GetMatProduct(MenuNameType.入库物料信息.ToString());
            }

            //加载人事用品编码和名称
            AutoCompleteHelper.InitMatName(autoMatName);

            //加载结算账户名称
            AutoCompleteHelper.InitAccountAuto(autoOrgName);

            //自动匹配事件绑定
            autoMatName.ItemSelected += txtMatName_ItemSelected;
            // These handlers are added after the designer's autoMatName_* handlers, so they run
            // second. On a plain edit, autoMatName_EditValueChanged first clears Tag, then this
            // handler sets Tag to the trimmed text. The query therefore falls back to the typed
            // text whenever no list item was picked.
            autoMatName.EditValueChanged += txtMatName_EditValueChanged;

            #endregion 初始化文本框自动完成

            //开始时间默认7天前的今天
            dtpStartTime.Text = UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-7));
            // The start comes from the current time minus seven days and the end from the current
            // time. Each passes through the helper's begin or end formatting, so a form opened on
            // day N searches from day N−7 to day N.
            dtpEndTime.Text = UtilityHelper.FormatEndTime(DateTime.Now);
        }

        /// <summary>
        /// 人事用品自动匹配输入框选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtMatName_ItemSelected(object obj)
        {
            // A DataRowView means a row was picked from the list, so its name goes to Text and its
            // code to Tag. Tag is set after Text because assigning Text can raise
            // EditValueChanged, which overwrites Tag with the text. Any other object makes the
            // typed text serve as the code.
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                autoMatName.Text = item["materialName"] as string;
                autoMatName.Tag = item["materialCode"] as string;
            }
            else
            {
                autoMatName.Tag = autoMatName.Text;
            }
        }

        /// <summary>
        /// 人事用品自动匹配输入框值改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatName_EditValueChanged(object sender, EventArgs e)
        {
            // Runs after autoMatName_EditValueChanged has emptied Tag, so the final Tag is the
            // trimmed text until a list pick replaces it with a code.
            autoMatName.Tag = autoMatName.Text.Trim();
        }

        /// <summary>
        /// 结算账户自动匹配输入框选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtOrgName_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                autoOrgName.Text = item[Dictionary.settOrgName] as string;
                autoOrgName.Tag = item[Dictionary.settOrgCode] as string;
            }
            else
            {
                autoOrgName.Tag = autoOrgName.Text;
            }
        }

        /// <summary>
        /// 结算账户自动匹配输入框值改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrgName_EditValueChanged(object sender, EventArgs e)
        {
            autoOrgName.Tag = autoOrgName.Text.Trim();
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        public bool SetMatCritertion()
        {
            //初始化查询条件
            _productCritertion = new MatProductCritertion();

            // The check is strictly less-than, so equal start and end times pass. On failure,
            // focus moves to the start picker and the caller stops before querying.
            if (dtpEndTime.Value < dtpStartTime.Value)
            {
                CommonUI.ShowNoticeMessageBox("开始时间不能大于结束时间！");
                dtpStartTime.Focus();
                return false;
            }

            // This second instance replaces the one created above. Every filter below starts from
            // only the two times, so nothing carries over from an earlier query.
            _productCritertion = new MatProductCritertion()
            {
                startTime = dtpStartTime.Value,
                endTime = dtpEndTime.Value,
            };
            if (!string.IsNullOrEmpty(autoMatName.Text.Trim()))
            {
                //用品自动匹配
                if (!string.IsNullOrEmpty(autoMatName.Tag.ToString().Trim()))
                {
                    // Tag is preferred because after a list pick it holds the material code, not
                    // the displayed name. Text is used only when Tag trims to empty.
                    _productCritertion.materialCode = autoMatName.Tag.ToString().Trim();
                }
                else
                {
                    _productCritertion.materialCode = autoMatName.Text.Trim();
                }
            }

            //入库单号
            if (!string.IsNullOrEmpty(txtStorkNo.Text.Trim()) && CommonHelper.IsLegalNumber(txtStorkNo.Text.Trim()))
            {
                // A stock number that fails CommonHelper.IsLegalNumber is left out without a
                // message, so the query then runs without a stock-number filter.
                _productCritertion.stockNo = txtStorkNo.Text.Trim();
            }

            //用品类型
            _productCritertion.matType = lueMatType.EditValue.ToString();
            // The "全部" entry of the type lookup means no filter, so it is turned into an empty
            // string.
            if ("全部".Equals(_productCritertion.matType))
            {
                _productCritertion.matType = string.Empty;
            }

            //结算账户名称
            if (autoOrgName.Tag != null)
            {
                // Tag is non-null only after a list pick (autoOrgName_ItemSelected). Any edit
                // resets it to null, so text typed without picking never becomes a settlement
                // code.
                string matOrgName = autoOrgName.Tag.ToString();
                if (CommonHelper.IsLegalNumber(matOrgName))
                {
                    _productCritertion.settCode = matOrgName;
                }
            }

            // Every query is limited to the logged-in user's station.
            _productCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            return true;
        }


        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Each exit path below calls HideProgress itself: both early returns, the normal end
            // and the catch.
            ShowProgress("正在加载,请稍后...");

            string errorMsg = null;

            try
            {
                //设置查询条件
                if (!SetMatCritertion())
                {
                    HideProgress();
                    return;
                }

                _productCritertion.menuName = MenuNameType.入库物料信息.ToString();
                _productCritertion.actionName = "查询";
                _productCritertion.moduleName = ModelType.MatAssets.ToString();
                // Any non-empty errorMsg is treated as a failure, whatever result holds. The grid
                // then keeps its previous contents.
                var result = _matProductBll.GetInOutDetail(_productCritertion, ref errorMsg);

                //参数有误
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(errorMsg);
                    return;
                }

                //有查询数据时
                if (result != null && result.Count > 0)
                {
                    // The in/out filter runs on the client after the server query. For example,
                    // with 5 rows returned (3 "入库", 2 "出库") and lookup value 2, the grid shows 2
                    // rows. Any other lookup value shows all 5.
                    result = _matProductBll.GetMatMatchingName(result);
                    //初始化页面人事用品集合
                    products = new List<MatProduct>();
                    //出入库类型为入库
                    if (1 == (int) lueMatInOutType.EditValue)
                    {
                        products = result.Where(l => l.stockType == "入库").ToList();
                    }
                    else if (2 == (int) lueMatInOutType.EditValue)
                    {
                        products = result.Where(l => l.stockType == "出库").ToList();
                    }
                    else
                    {
                        products = result;
                    }

                    // products holds the same list the grid shows, and Export overwrites it.
                    bdsMat.DataSource = products;

                }
                else
                {
                    // A null or empty result is bound as-is, which clears the grid.
                    bdsMat.DataSource = result;
                }

                // The progress form is hidden on the success and exception paths here. The early
                // returns above hide it before returning.
                HideProgress();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
        }


        /// <summary>
        /// 导出按钮
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string errorMsg = null;

            try
            {
                // Export needs rows from an earlier query, because it reuses the criteria that
                // query saved in _productCritertion.
                if (gvMat.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("无导出数据：当前没有查询数据！");
                    return;
                }

                // The button is disabled while the export runs. The finally block turns it back
                // on.
                btnExport.Enabled = false;


                // Only the audit fields are changed here. The filters come from the last
                // successful query, not from the controls now on screen, but the in/out lookup
                // below is read afresh.
                _productCritertion.menuName = MenuNameType.入库物料信息.ToString();
                _productCritertion.actionName = "导出";
                _productCritertion.moduleName = ModelType.MatAssets.ToString();
                var result = _matProductBll.GetInOutDetail(_productCritertion, ref errorMsg);

                //参数有误
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    CommonUI.ShowNoticeMessageBox(errorMsg);
                    return;
                }
                result = _matProductBll.GetMatMatchingName(result);

                //初始化页面人事用品集合
                products = new List<MatProduct>();
                // This is the same 1/2 filter as in Query, so the file holds the same rows the
                // grid would show for the current lookup choice.
                if (1 == (int)lueMatInOutType.EditValue)
                {
                    products = result.Where(l => l.stockType == "入库").ToList();
                }
                else if (2 == (int)lueMatInOutType.EditValue)
                {
                    products = result.Where(l => l.stockType == "出库").ToList();
                }
                else
                {
                    products = result;
                }
                //Excel或者CSV导出
                if (DataGridHelper.Export(products, gvMat, "物料出入库" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv",
                    "", false))
                {
                    CommonUI.ShowNoticeMessageBox("导出不成功！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on every exit, including the early return on errorMsg and the exception
                // path.
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing works only for the focused row of the grid. A missing row or a non-outbound
            // row gets the same notice.
            var item = gvMat.GetFocusedRow() as MatProduct;
            if (item != null)
            {
                //用品出库判断
                if (item.stockType == "出库")
                {
                    // The DataSet and table names and the column names and types must match what
                    // Print_Transfer.frx refers to. Renaming any of them breaks the report
                    // binding.
                    DataSet ds = new DataSet("BillsInfo");
                    DataTable material = new DataTable("MaterialInfo");
                    ds.Tables.Add(material);
                    material.Columns.Add("matName", typeof (string));
                    material.Columns.Add("matUnit", typeof(string));
                    material.Columns.Add("matSpc", typeof(string));
                    material.Columns.Add("matPrc", typeof(decimal));
                    material.Columns.Add("matNum", typeof(int));
                    material.Columns.Add("amount", typeof(decimal));
                    string errorMsg = null;
                    var moreDetail = _matProductBll.GetOutDetail(item.stockNo, ref errorMsg);
                    moreDetail = _matProductBll.GetMatMatchingName(moreDetail);
                    //参数有误
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg);
                        return;
                    }
                    if (moreDetail.Count > 0)
                    {
                        // One MaterialInfo row is added for each detail line of the outbound stock
                        // number. Quantity goes into the int column matNum and amount into amount.
                        foreach (MatProduct detail in moreDetail)
                        {
                            material.Rows.Add(detail.materialName, detail.materialUnitName,
                                detail.materialSpec, detail.materialPrice, detail.stockQtytotal,
                                detail.stockAmount
                                );
                        }
                    }

                    // TituleInfo holds the bill header, and at most one row is added to it below.
                    DataTable billInfo = new DataTable("TituleInfo");
                    billInfo.Columns.Add("billCode", typeof (string));
                    billInfo.Columns.Add("OrgName", typeof (string));
                    billInfo.Columns.Add("lastBalance", typeof (decimal));
                    billInfo.Columns.Add("dueCharges", typeof (decimal));
                    billInfo.Columns.Add("realCharges", typeof (decimal));
                    billInfo.Columns.Add("empBalance", typeof (decimal));
                    billInfo.Columns.Add("printTime", typeof (DateTime));
                    billInfo.Columns.Add("printer", typeof (string));
                    billInfo.Columns.Add("remark", typeof (string));
                    ds.Tables.Add(billInfo);

                    //获取账户信息
                    var account = _accountBll.GetAccountsEmpBalance(item.purchaseOrgCode, ref errorMsg);
                    // Only the account lookup's error is checked before printing.
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg);
                        return;
                    }
                    //获取账户使用信息
                    var accountDetails = _detailBll.GetAccountsDetail(item.stockNo, out errorMsg);
                    // The header row is added only when the account exists and at least one usage
                    // detail exists. Otherwise the report is printed with an empty header table.
                    if (account != null && accountDetails.Count > 0)
                    {
                        // Balances and charges come from the first usage detail only. empBalance
                        // comes from the account, and the printer name comes from the logged-in
                        // user.
                        billInfo.Rows.Add(item.stockNo,
                            item.purchaseOrgCode + ":" + item.PurchaseOrgName,
                            accountDetails[0].lastAccountBalance,
                            accountDetails[0].dueCharges,
                            accountDetails[0].realCharges,
                            account.empBalance,
                            DateTime.Now,
                            AuthManager.AuthUserInfo.UserName,
                            accountDetails[0].remark
                            );
                    }

                    Report printInfo = new Report();
                    // The template is loaded from the Resources folder under the application's
                    // startup path.
                    printInfo.Load(Application.StartupPath + "\\Resources\\Print_Transfer.frx");
                    // The DataSet is registered under the same "BillsInfo" name it was created
                    // with, and the template looks its tables up by that name.
                    printInfo.RegisterData(ds, "BillsInfo");
                    try
                    {
                        // Answering Yes prints at once to the default settings with no print
                        // dialog. Any other answer opens the preview window.
                        if (CommonUI.ShowQuestionMessageBox("是否直接打印") == DialogResult.Yes)
                        {
                            printInfo.PrintSettings.ShowDialog = false;
                            printInfo.Print();
                        }
                        else
                        {
                            printInfo.Show();
                        }
                    }
                    catch (System.Exception)
                    {
                        // Any exception thrown by Print or Show produces this single message. The
                        // exception itself is not passed on.
                        CommonUI.ShowNoticeMessageBox("调用打印控件失败，请检查打印机正确安装后再进行打印！");
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("请先选择出库用品详情再进行打印！");
                    return;
                }
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("请先选择出库用品详情再进行打印！");
            }


        }

        /// <summary>
        /// 物料名称自动匹配输入框选择后填入值
        /// </summary>
        /// <param name="obj"></param>
        private void autoMatName_ItemSelected(object obj)
        {
            // Designer-attached handler that runs before txtMatName_ItemSelected. On a list pick
            // both handlers write the same name and code.
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                autoMatName.Text = item["materialName"] as string;
                autoMatName.Tag = item["materialCode"] as string;
            }
            else
            {
                // Tag is emptied here, but txtMatName_ItemSelected then replaces it with the
                // current text.
                autoMatName.Tag = string.Empty;
            }
        }

        /// <summary>
        /// 物料名称自动匹配输入框值改变判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoMatName_EditValueChanged(object sender, EventArgs e)
        {
            // Runs first on each edit. txtMatName_EditValueChanged then sets Tag to the trimmed
            // text, which is the value the criteria see.
            autoMatName.Tag = string.Empty;
        }

        /// <summary>
        /// 结算账户名称自动匹配输入框选择后填入值
        /// </summary>
        /// <param name="obj"></param>
        private void autoOrgName_ItemSelected(object obj)
        {
            // This is the only place autoOrgName.Tag gets a settlement code, taken from the picked
            // row's settOrgCode column.
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                autoOrgName.Text = item[Dictionary.settOrgName] as string;
                autoOrgName.Tag = item[Dictionary.settOrgCode] as string;
            }
            else
            {
                // A null Tag makes SetMatCritertion skip the settlement-account filter.
                autoOrgName.Tag = null;
            }
        }

        /// <summary>
        /// 结算账户名称自动匹配输入框值改变判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoOrgName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit throws away an earlier pick, so changed text has to be picked from the list
            // again before it filters.
            autoOrgName.Tag = null;
        }

        /// <summary>
        /// 重写窗体释放资源方法
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer creates non-visual components, so the guard
            // avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 事件

        #region 设计器生成代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcMat = new DevExpress.XtraGrid.GridControl();
            this.bdsMat = new System.Windows.Forms.BindingSource();
            this.gvMat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStock_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchase_org = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchase_org_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspecInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial_spec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial_spec_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOut_Create_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreate_user = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreate_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hlGroup = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtStorkNo = new DevExpress.XtraEditors.TextEdit();
            this.autoOrgName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoMatName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lueMatInOutType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMatType = new DevExpress.XtraEditors.LookUpEdit();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMatName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMatInOutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gcMat);
            this.layoutControl1.Controls.Add(this.pagerControl1);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.txtStorkNo);
            this.layoutControl1.Controls.Add(this.autoOrgName);
            this.layoutControl1.Controls.Add(this.autoMatName);
            this.layoutControl1.Controls.Add(this.lueMatInOutType);
            this.layoutControl1.Controls.Add(this.lueMatType);
            this.layoutControl1.Controls.Add(this.dtpEndTime);
            this.layoutControl1.Controls.Add(this.dtpStartTime);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(280, 361, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1374, 525);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcMat
            // 
            this.gcMat.DataSource = this.bdsMat;
            this.gcMat.Location = new System.Drawing.Point(5, 101);
            this.gcMat.MainView = this.gvMat;
            this.gcMat.Name = "gcMat";
            this.gcMat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hlGroup});
            this.gcMat.Size = new System.Drawing.Size(1364, 419);
            this.gcMat.TabIndex = 10;
            this.gcMat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMat});
            // 
            // bdsMat
            // 
            this.bdsMat.DataSource = typeof(Midero.Entity.MatProduct);
            // 
            // gvMat
            // 
            this.gvMat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStock_no,
            this.colStock_Type,
            this.colPurchase_org,
            this.colPurchase_org_name,
            this.colStock_qty,
            this.colStock_amount,
            this.colmatCode,
            this.colmatName,
            this.colMaterial_type,
            this.colspecInt,
            this.colMaterial_spec,
            this.colmatUnit,
            this.colMaterial_spec_qty,
            this.colInOut_Create_time,
            this.colCreate_user,
            this.colCreate_user_name});
            this.gvMat.GridControl = this.gcMat;
            this.gvMat.Name = "gvMat";
            this.gvMat.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMat.OptionsBehavior.ReadOnly = true;
            this.gvMat.OptionsCustomization.AllowColumnMoving = false;
            this.gvMat.OptionsCustomization.AllowFilter = false;
            this.gvMat.OptionsCustomization.AllowGroup = false;
            this.gvMat.OptionsFilter.AllowFilterEditor = false;
            this.gvMat.OptionsMenu.EnableColumnMenu = false;
            this.gvMat.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMat.OptionsView.ColumnAutoWidth = false;
            this.gvMat.OptionsView.ShowFooter = true;
            this.gvMat.OptionsView.ShowGroupPanel = false;
            // 
            // colStock_no
            // 
            this.colStock_no.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_no.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_no.Caption = "出入库单号";
            this.colStock_no.CustomizationCaption = "出入库单号";
            this.colStock_no.FieldName = "stockNo";
            this.colStock_no.Name = "colStock_no";
            this.colStock_no.OptionsColumn.ReadOnly = true;
            this.colStock_no.Visible = true;
            this.colStock_no.VisibleIndex = 0;
            this.colStock_no.Width = 250;
            // 
            // colStock_Type
            // 
            this.colStock_Type.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_Type.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_Type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_Type.Caption = "类型";
            this.colStock_Type.FieldName = "stockType";
            this.colStock_Type.Name = "colStock_Type";
            this.colStock_Type.Visible = true;
            this.colStock_Type.VisibleIndex = 1;
            // 
            // colPurchase_org
            // 
            this.colPurchase_org.AppearanceCell.Options.UseTextOptions = true;
            this.colPurchase_org.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurchase_org.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurchase_org.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurchase_org.Caption = "账号";
            this.colPurchase_org.FieldName = "purchaseOrgCode";
            this.colPurchase_org.Name = "colPurchase_org";
            this.colPurchase_org.Visible = true;
            this.colPurchase_org.VisibleIndex = 2;
            this.colPurchase_org.Width = 100;
            // 
            // colPurchase_org_name
            // 
            this.colPurchase_org_name.AppearanceCell.Options.UseTextOptions = true;
            this.colPurchase_org_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurchase_org_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurchase_org_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurchase_org_name.Caption = "结算账户";
            this.colPurchase_org_name.FieldName = "PurchaseOrgName";
            this.colPurchase_org_name.Name = "colPurchase_org_name";
            this.colPurchase_org_name.Visible = true;
            this.colPurchase_org_name.VisibleIndex = 3;
            this.colPurchase_org_name.Width = 120;
            // 
            // colStock_qty
            // 
            this.colStock_qty.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_qty.Caption = "数量";
            this.colStock_qty.FieldName = "stockQtytotal";
            this.colStock_qty.Name = "colStock_qty";
            this.colStock_qty.Visible = true;
            this.colStock_qty.VisibleIndex = 4;
            this.colStock_qty.Width = 100;
            // 
            // colStock_amount
            // 
            this.colStock_amount.AppearanceCell.Options.UseTextOptions = true;
            this.colStock_amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStock_amount.Caption = "金额";
            this.colStock_amount.FieldName = "stockAmount";
            this.colStock_amount.Name = "colStock_amount";
            this.colStock_amount.Visible = true;
            this.colStock_amount.VisibleIndex = 5;
            this.colStock_amount.Width = 100;
            // 
            // colmatCode
            // 
            this.colmatCode.AppearanceCell.Options.UseTextOptions = true;
            this.colmatCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatCode.Caption = "物料编码";
            this.colmatCode.FieldName = "materialCode";
            this.colmatCode.Name = "colmatCode";
            this.colmatCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "materialCode", "共 {0} 条记录")});
            this.colmatCode.Visible = true;
            this.colmatCode.VisibleIndex = 6;
            this.colmatCode.Width = 100;
            // 
            // colmatName
            // 
            this.colmatName.AppearanceCell.Options.UseTextOptions = true;
            this.colmatName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatName.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatName.Caption = "物料名称";
            this.colmatName.FieldName = "materialName";
            this.colmatName.Name = "colmatName";
            this.colmatName.Visible = true;
            this.colmatName.VisibleIndex = 7;
            this.colmatName.Width = 100;
            // 
            // colMaterial_type
            // 
            this.colMaterial_type.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_type.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_type.Caption = "物料类型";
            this.colMaterial_type.FieldName = "marType";
            this.colMaterial_type.Name = "colMaterial_type";
            this.colMaterial_type.Visible = true;
            this.colMaterial_type.VisibleIndex = 10;
            this.colMaterial_type.Width = 80;
            // 
            // colspecInt
            // 
            this.colspecInt.AppearanceCell.Options.UseTextOptions = true;
            this.colspecInt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colspecInt.AppearanceHeader.Options.UseTextOptions = true;
            this.colspecInt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colspecInt.Caption = "规格配比";
            this.colspecInt.FieldName = "materialMatching";
            this.colspecInt.Name = "colspecInt";
            this.colspecInt.Visible = true;
            this.colspecInt.VisibleIndex = 11;
            this.colspecInt.Width = 80;
            // 
            // colMaterial_spec
            // 
            this.colMaterial_spec.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_spec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_spec.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_spec.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_spec.Caption = "细项规格";
            this.colMaterial_spec.FieldName = "materialSpec";
            this.colMaterial_spec.Name = "colMaterial_spec";
            this.colMaterial_spec.Visible = true;
            this.colMaterial_spec.VisibleIndex = 12;
            this.colMaterial_spec.Width = 80;
            // 
            // colmatUnit
            // 
            this.colmatUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colmatUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colmatUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colmatUnit.Caption = "基础规格";
            this.colmatUnit.FieldName = "materialUnitName";
            this.colmatUnit.Name = "colmatUnit";
            this.colmatUnit.Visible = true;
            this.colmatUnit.VisibleIndex = 13;
            this.colmatUnit.Width = 80;
            // 
            // colMaterial_spec_qty
            // 
            this.colMaterial_spec_qty.AppearanceCell.Options.UseTextOptions = true;
            this.colMaterial_spec_qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_spec_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaterial_spec_qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaterial_spec_qty.Caption = "库存数量";
            this.colMaterial_spec_qty.FieldName = "matKccount";
            this.colMaterial_spec_qty.Name = "colMaterial_spec_qty";
            this.colMaterial_spec_qty.Visible = true;
            this.colMaterial_spec_qty.VisibleIndex = 14;
            this.colMaterial_spec_qty.Width = 80;
            // 
            // colInOut_Create_time
            // 
            this.colInOut_Create_time.AppearanceCell.Options.UseTextOptions = true;
            this.colInOut_Create_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInOut_Create_time.AppearanceHeader.Options.UseTextOptions = true;
            this.colInOut_Create_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInOut_Create_time.Caption = "出入库时间";
            this.colInOut_Create_time.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colInOut_Create_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInOut_Create_time.FieldName = "createTimetext";
            this.colInOut_Create_time.Name = "colInOut_Create_time";
            this.colInOut_Create_time.OptionsColumn.AllowEdit = false;
            this.colInOut_Create_time.OptionsColumn.AllowFocus = false;
            this.colInOut_Create_time.Visible = true;
            this.colInOut_Create_time.VisibleIndex = 15;
            this.colInOut_Create_time.Width = 150;
            // 
            // colCreate_user
            // 
            this.colCreate_user.AppearanceCell.Options.UseTextOptions = true;
            this.colCreate_user.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_user.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreate_user.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_user.Caption = "操作人编码";
            this.colCreate_user.FieldName = "createUserCode";
            this.colCreate_user.Name = "colCreate_user";
            this.colCreate_user.OptionsColumn.AllowEdit = false;
            this.colCreate_user.OptionsColumn.ReadOnly = true;
            this.colCreate_user.Visible = true;
            this.colCreate_user.VisibleIndex = 8;
            // 
            // colCreate_user_name
            // 
            this.colCreate_user_name.AppearanceCell.Options.UseTextOptions = true;
            this.colCreate_user_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_user_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreate_user_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_user_name.Caption = "操作人";
            this.colCreate_user_name.FieldName = "createUserName";
            this.colCreate_user_name.Name = "colCreate_user_name";
            this.colCreate_user_name.OptionsColumn.AllowEdit = false;
            this.colCreate_user_name.OptionsColumn.AllowFocus = false;
            this.colCreate_user_name.Visible = true;
            this.colCreate_user_name.VisibleIndex = 9;
            // 
            // hlGroup
            // 
            this.hlGroup.AutoHeight = false;
            this.hlGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "展开", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.hlGroup.Name = "hlGroup";
            this.hlGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Location = new System.Drawing.Point(120, 497);
            this.pagerControl1.Marked = false;
            this.pagerControl1.MaximumSize = new System.Drawing.Size(0, 35);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "共{0}页  当前：第{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.RecordDisplayFormat = "共{0}条 当前：第{1}至{2}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(0, 23);
            this.pagerControl1.TabIndex = 26;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(836, 50);
            this.btnPrint.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnPrint.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "打印预览";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(747, 50);
            this.btnExport.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnExport.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 24;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(658, 50);
            this.btnQuery.MaximumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.MinimumSize = new System.Drawing.Size(75, 22);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 23;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtStorkNo
            // 
            this.txtStorkNo.Location = new System.Drawing.Point(733, 24);
            this.txtStorkNo.MaximumSize = new System.Drawing.Size(250, 20);
            this.txtStorkNo.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtStorkNo.Name = "txtStorkNo";
            this.txtStorkNo.Size = new System.Drawing.Size(250, 20);
            this.txtStorkNo.StyleController = this.layoutControl1;
            this.txtStorkNo.TabIndex = 22;
            // 
            // autoOrgName
            // 
            this.autoOrgName.ItemCount = 0;
            this.autoOrgName.Location = new System.Drawing.Point(504, 50);
            this.autoOrgName.Name = "autoOrgName";
            this.autoOrgName.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOrgName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOrgName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoOrgName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoOrgName.SelectAll = false;
            this.autoOrgName.SelectItem = null;
            this.autoOrgName.SelectValue = null;
            this.autoOrgName.Size = new System.Drawing.Size(150, 20);
            this.autoOrgName.StyleController = this.layoutControl1;
            this.autoOrgName.TabIndex = 21;
            this.autoOrgName.TriggersEnabled = true;
            this.autoOrgName.ItemSelected += new System.Action<object>(this.autoOrgName_ItemSelected);
            this.autoOrgName.EditValueChanged += new System.EventHandler(this.autoOrgName_EditValueChanged);
            // 
            // autoMatName
            // 
            this.autoMatName.ItemCount = 0;
            this.autoMatName.Location = new System.Drawing.Point(504, 24);
            this.autoMatName.MaximumSize = new System.Drawing.Size(150, 20);
            this.autoMatName.MinimumSize = new System.Drawing.Size(150, 20);
            this.autoMatName.Name = "autoMatName";
            this.autoMatName.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoMatName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoMatName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoMatName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.autoMatName.SelectAll = false;
            this.autoMatName.SelectItem = null;
            this.autoMatName.SelectValue = null;
            this.autoMatName.Size = new System.Drawing.Size(150, 20);
            this.autoMatName.StyleController = this.layoutControl1;
            this.autoMatName.TabIndex = 20;
            this.autoMatName.TriggersEnabled = true;
            this.autoMatName.ItemSelected += new System.Action<object>(this.autoMatName_ItemSelected);
            this.autoMatName.EditValueChanged += new System.EventHandler(this.autoMatName_EditValueChanged);
            // 
            // lueMatInOutType
            // 
            this.lueMatInOutType.Location = new System.Drawing.Point(297, 50);
            this.lueMatInOutType.MaximumSize = new System.Drawing.Size(150, 20);
            this.lueMatInOutType.MinimumSize = new System.Drawing.Size(150, 20);
            this.lueMatInOutType.Name = "lueMatInOutType";
            this.lueMatInOutType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMatInOutType.Size = new System.Drawing.Size(150, 20);
            this.lueMatInOutType.StyleController = this.layoutControl1;
            this.lueMatInOutType.TabIndex = 19;
            // 
            // lueMatType
            // 
            this.lueMatType.Location = new System.Drawing.Point(297, 24);
            this.lueMatType.MaximumSize = new System.Drawing.Size(150, 20);
            this.lueMatType.MinimumSize = new System.Drawing.Size(150, 20);
            this.lueMatType.Name = "lueMatType";
            this.lueMatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMatType.Size = new System.Drawing.Size(150, 20);
            this.lueMatType.StyleController = this.layoutControl1;
            this.lueMatType.TabIndex = 18;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(58, 50);
            this.dtpEndTime.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpEndTime.MaximumSize = new System.Drawing.Size(170, 22);
            this.dtpEndTime.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtpEndTime.MinimumSize = new System.Drawing.Size(170, 22);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(170, 22);
            this.dtpEndTime.TabIndex = 17;
            this.dtpEndTime.Value = new System.DateTime(2016, 6, 13, 11, 8, 9, 0);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(58, 24);
            this.dtpStartTime.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpStartTime.MaximumSize = new System.Drawing.Size(170, 22);
            this.dtpStartTime.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtpStartTime.MinimumSize = new System.Drawing.Size(170, 22);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(170, 22);
            this.dtpStartTime.TabIndex = 16;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.pagerControl1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1368, 27);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(112, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1374, 525);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowCustomizeChildren = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.emptySpaceItem3,
            this.layoutControlItem11,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1374, 77);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dtpStartTime;
            this.layoutControlItem5.CustomizationFormText = "开始时间  ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(227, 26);
            this.layoutControlItem5.Text = "开始时间  ";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dtpEndTime;
            this.layoutControlItem7.CustomizationFormText = "截止时间  ";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(227, 26);
            this.layoutControlItem7.Text = "截止时间  ";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lueMatType;
            this.layoutControlItem8.CustomizationFormText = "用品类型  ";
            this.layoutControlItem8.Location = new System.Drawing.Point(227, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(219, 26);
            this.layoutControlItem8.Text = "用品类型  ";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lueMatInOutType;
            this.layoutControlItem9.CustomizationFormText = "出入库类型  ";
            this.layoutControlItem9.Location = new System.Drawing.Point(227, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(219, 26);
            this.layoutControlItem9.Text = "出入库类型  ";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.autoMatName;
            this.layoutControlItem1.CustomizationFormText = "物料名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(446, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem1.Text = "物料名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.autoOrgName;
            this.layoutControlItem2.CustomizationFormText = "账户名称  ";
            this.layoutControlItem2.Location = new System.Drawing.Point(446, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem2.Text = "账户名称  ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtStorkNo;
            this.layoutControlItem3.CustomizationFormText = "出入库单号";
            this.layoutControlItem3.Location = new System.Drawing.Point(653, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(329, 26);
            this.layoutControlItem3.Text = "出入库单号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(732, 26);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(982, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(386, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnQuery;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(653, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnExport;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(742, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(821, 26);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnPrint;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(831, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(910, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(72, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 77);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1374, 448);
            this.layoutControlGroup3.Text = "进销存列表";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcMat;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1368, 423);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // FrmMatInOutQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1374, 525);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmMatInOutQuery";
            this.Text = "物料进销存";
            this.Load += new System.EventHandler(this.FrmMatStorage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMatName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMatInOutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The grid's data source. Query assigns either the filtered list or the raw result to it.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsMat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Tag holds the settlement code after a list pick and null after any edit.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoOrgName;
        /// <summary>
        /// Tag holds the material code after a list pick or the trimmed typed text otherwise.
        /// SetMatCritertion reads it as materialCode.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoMatName;
        /// <summary>
        /// Its EditValue is cast to int. 1 keeps "入库" rows, 2 keeps "出库" rows, and any other value
        /// keeps all rows.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueMatInOutType;
        private DevExpress.XtraEditors.LookUpEdit lueMatType;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtStorkNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Kept hidden in the layout, and the grid gets all its rows in one binding.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.GridControl gcMat;
        /// <summary>
        /// Export checks RowCount, and Print reads GetFocusedRow as a MatProduct.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvMat;
        private DevExpress.XtraGrid.Columns.GridColumn colStock_no;
        private DevExpress.XtraGrid.Columns.GridColumn colStock_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchase_org;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchase_org_name;
        private DevExpress.XtraGrid.Columns.GridColumn colStock_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colStock_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colmatCode;
        private DevExpress.XtraGrid.Columns.GridColumn colmatName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial_type;
        private DevExpress.XtraGrid.Columns.GridColumn colspecInt;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial_spec;
        private DevExpress.XtraGrid.Columns.GridColumn colmatUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial_spec_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colInOut_Create_time;
        private DevExpress.XtraGrid.Columns.GridColumn colCreate_user;
        private DevExpress.XtraGrid.Columns.GridColumn colCreate_user_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }

}
