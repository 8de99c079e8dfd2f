/*
 * Provides a query-and-transfer screen for complaint applications: the user filters records into a
 * paged grid with check-mark selection, then hands the checked records, or everything matching the
 * filters, to a chosen receiver. The constructor binds lookups and grid styling, and the Load
 * handler fills the remaining editors, creates m_DataValidation and locks or unlocks
 * management-region controls depending on whether the logged-in station is HEAD. For each page,
 * pagerControl1_LoadData builds a criterion through GetLiabilitysCriterion and raises
 * LoadPageData, so the host form performs the actual fetch. Transfers work the same way:
 * btnSingle_Click either raises HandleTransferRecordByTime or calls handleRecord. Because
 * m_DataValidation is only created in Load, criteria can be built only after the control has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using C5.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcSingleProcessing : UcBaseControl
    {
        # region 初始化
        /// <summary>
        /// Created in the Load handler and consulted by GetLiabilitysCriterion before every query;
        /// it stays null until Load has run.
        /// </summary>
        private CRM.Client.ArbitrationOffice.Business.DataValidation m_DataValidation;
        /// <summary>
        /// Grid选择对象
        /// </summary>
        protected GridCheckMarksSelection m_selection;

        /// <summary>
        /// 单元格自定义绘制
        /// </summary>
        public event Action<object, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs> HandleCustomDrawCell1;

        /// <summary>
        /// 构造
        /// </summary>
        public UcSingleProcessing()
        {
            // Must run first: InitData, BindGridCheck and SettingStyle all touch designer-created
            // controls such as gridView1 and luStatus.
            InitializeComponent();
            // Binds the status lookups and grid repository editors here rather than in Load, so
            // the grid columns have their editors before any data arrives.
            InitData();

            //加载网格多选
            BindGridCheck(true);

            //设置样式
            SettingStyle();
        }

        /// <summary>
        /// Fills the filter editors and applies station-based permissions; any exception is routed
        /// to CommonUI instead of escaping the Load event.
        /// </summary>
        private void UcSingleProcessing_Load(object sender, EventArgs e)
        {
            try
            {
                // This item is hidden for every user, whatever the station type.
                this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //绑定网点自动补全
                MdmAutoCompleteHelper.InitStationAutoComplete(txtDesStation);

                //绑定维护部
                new ComBoxHelper().InitRegionManager(this.ManagementNameEdit, false);
                // Starts from the restricted state and unlocks only for HEAD below, so a non-HEAD
                // user never sees btnDis or edits ManagementNameEdit.
                this.layoutControlItem27.ContentVisible = false;
                this.btnDis.Visible = false;
                this.layoutControlItem24.Enabled = false;
                this.ManagementNameEdit.Enabled = false;
                // HEAD users may choose regions freely. For other users the region editor is
                // pinned to their own station, and GetAddCriterion sends that StationCode as
                // DistrictId anyway.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    this.layoutControlItem27.ContentVisible = true;
                    this.btnDis.Visible = true;
                    this.layoutControlItem24.Enabled = true;
                    this.ManagementNameEdit.Enabled = true;

                }
                else
                {
                    // Sets both value and text so the disabled editor shows the user's own station
                    // name.
                    this.ManagementNameEdit.EditValue = AuthManager.AuthUserInfo.StationCode;
                    this.ManagementNameEdit.Text = AuthManager.AuthUserInfo.StationName;
                }

                //绑定部门自动补全
                new ComBoxHelper().InitDepartmentTypeLookUpEdit(luDepartment, typeof(Department), false, null);

                //绑定仲裁人员和处理人自动补全
                AutoCompleteHelper.InitUserAutoComplete(txtArbitratorUserCode, PreCheck);
                // Both search-side user boxes get PreCheck, which reads checkEdit2.Checked at
                // lookup time; the receiver box below gets no check callback.
                AutoCompleteHelper.InitUserAutoComplete(txtSinglePersonCode, PreCheck);
                AutoCompleteHelper.InitUserAutoComplete(txtAppointSinglePersonCode, null);

                //省份下拉框
                MdmComBoxHelper.InitProvinceCode(this.EndProvinceStationEdit, true);
                //上报省份
                MdmComBoxHelper.InitProvinceCode(this.lupReportProvince, true);
                //绑定事件
                txtArbitratorUserCode.ItemSelected += txtArbitratorUserCode_ItemSelected;
                txtSinglePersonCode.ItemSelected += txtSinglePersonCode_ItemSelected;
                txtAppointSinglePersonCode.ItemSelected += txtAppointSinglePersonCode_ItemSelected;

                // Must exist before any query, because GetLiabilitysCriterion calls ValidationAll
                // on it.
                m_DataValidation = CRM.Client.ArbitrationOffice.Business.DataValidation.DefaultMode();

                //投诉来源绑定
                this.chkApplySource.InitLookUpEdit(typeof(ArbitrationApplySource), true);

                //默认自动时间
                this.ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
                // The end of the range is rebuilt from today's "yyyy-MM-dd" plus " 23:59:59", so
                // it covers the whole current day; the start is midnight seven days earlier. For
                // example, if today is day N, the range runs from day N-7 00:00 to day N 23:59:59.
                this.ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                // Both pickers are capped at the end of today, so neither date can be set in the
                // future.
                this.ReportStartDate.Properties.MaxValue = this.ReportEndDate.Properties.MaxValue = this.ReportEndDate.DateTime;

                //投诉来源绑定
                this.lueApplySource.InitRepositoryItemLookUpEdit(typeof(ArbitrationApplySource));

                // Passes true where ManagementNameEdit passed false; this editor is public and is
                // not read anywhere in this listing.
                new ComBoxHelper().InitRegionManager(this.ToManagementNameEdit, true);

                //装载客户级别
                this.lpCustomerStarLevel.InitLookUpEdit(typeof(CustomerStarLevel), true);
            }
            catch (Exception ex)
            {
                // Reports the failure through the shared UI handler; any steps after the one that
                // threw are skipped, so later editors stay unbound.
                CommonUI.HandleUIException(ex);
            }
        } 
        /// <summary>
        /// 验证用户
        /// </summary>
        /// <returns></returns>
        private bool PreCheck()
        {
            // Auto-complete callback for the arbitrator and processor boxes; it simply returns
            // checkEdit2's state.
            return this.checkEdit2.Checked;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Exposes the grid view so the host can read rows or attach drawing handlers.
        /// </summary>
        public GridView GridView1
        {
            get
            { return gridView1; }
        }

        /// <summary>
        /// True only when the waybill box is blank (after trimming) and the chosen status is 新投诉 or
        /// 驳回待操作.
        /// </summary>
        public bool CanHandle
        {
            get
            {
                bool rValue = false;

                // Unboxing throws if luStatus has no value or its value is not a boxed int.
                int state = (int)luStatus.EditValue;
                if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim())
                    && (state == (int)ApplyState.新投诉 || state == (int)ApplyState.驳回待操作))
                {
                    rValue = true;
                }
                return rValue;
            }
        }


        #endregion

        #region 私有方法

        /// <summary>
        /// 设置网格样式
        /// </summary>
        private void SettingStyle()
        {
            // Turning off even/odd row appearances and the group panel keeps a plain, ungrouped
            // grid.
            gridView1.OptionsView.EnableAppearanceEvenRow = false;
            gridView1.OptionsView.EnableAppearanceOddRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;//定义是否显示分组面板

            //建议复制表头;
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Cell-level multi-select lets users copy ranges of cells; row choice for transfers
            // comes from the check-mark column added in BindGridCheck, not from this selection.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Binds luStatus to ApplyState; GetAddCriterion skips item index 0, so the first entry
            // never becomes a State filter.
            luStatus.InitLookUpEdit(typeof(ApplyState));//投诉状态（界面处理）

            repositoryItemLookUpEdit1.InitRepositoryItemLookUpEdit(typeof(ApplyState));//投诉状态

            //绑定申诉类型
            new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(repositoryItemLookUpEdit2);

            //绑定物品类型
            new ComBoxHelper().InitTypesGoodsRepositoryItemLookUpEdit(repositoryItemLookUpEdit3);
        }

        /// <summary>
        /// 绑定网格多选
        /// </summary>
        /// <param name="isMultiple"></param>
        private void BindGridCheck(bool isMultiple)
        {
            // Only the true branch does anything; the constructor always passes true, so
            // m_selection is created at construction time.
            if (isMultiple)
            {
                // Adds a check-box column to gridView1 and places it first; the selection object
                // tracks which rows are checked for transfer.
                m_selection = new GridCheckMarksSelection(gridView1);
                m_selection.CheckMarkColumn.VisibleIndex = 0;
                // Widens the row indicator to 30 pixels.
                gridView1.IndicatorWidth = 30; //列宽度
            }
        }

        #endregion

        #region 数据处理

        /// <summary>
        /// The host subscribes here to run the real service call; without a subscriber every page
        /// comes back empty.
        /// </summary>
        public event Func<ProblemApplyCriterion, BodyResponse<NewPageData<ProblemApplyInfo>>> LoadPageData;

        /// <summary>
        /// Supplies one page of rows for pagerControl1. pageIndex is zero-based and is turned into
        /// a one-based pageNo, so pageIndex 0 with pageSize 20 becomes pageNo 1, limit 20.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The property getter revalidates the filters on every page request; a null result
                // means validation failed, and the page is returned empty with a total of 0.
                var pageCriterion = GetLiabilitysCriterion;
                if (pageCriterion != null)
                {
                    pageCriterion.pageNo = pageIndex + 1;
                    pageCriterion.limit = pageSize;
                    return OnLoadPageData(pageCriterion, out totalRecords);
                }
                else
                {
                    totalRecords = 0;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // On any failure the pager gets zero records and no data, and the error is shown
                // through CommonUI.
                totalRecords = 0;
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// Forwards the criterion to LoadPageData. If there is no subscriber or the response is
        /// null, it returns null with a total of 0.
        /// </summary>
        private IList<ProblemApplyInfo> OnLoadPageData(ProblemApplyCriterion pageCriterion, out int totalRecords)
        {
            if (LoadPageData != null)
            {
                var retResult = LoadPageData(pageCriterion);
                if (retResult != null)
                {
                    // Total is read with .Value, so a response whose Total is null throws here;
                    // the exception is caught in pagerControl1_LoadData.
                    totalRecords = retResult.Data.Total.Value;
                    return retResult.Data.DataBody;
                }
            }
            totalRecords = 0;
            return null;
        }
        #endregion

        #region 实例化到数据库中的model

        /// <summary>
        /// 查询条件
        /// </summary>
        public ProblemApplyCriterion GetLiabilitysCriterion
        {
            // Returns null when either validation step fails; callers treat null as "do not
            // query".
            get
            {

                // Runs the default-mode checks on the filter inputs before anything else is built.
                if (!m_DataValidation.ValidationAll())
                {
                    return null;
                }
                string[] strWaybillInfos = new string[] { };
                // ValidateWaybillText fills strWaybillInfos through ref and returns false to block
                // the query.
                if (!ValidateWaybillText(ref strWaybillInfos))//校验单号
                {
                    return null;
                }

                ProblemApplyCriterion criterion = new ProblemApplyCriterion()
                {
                    WaybillInfos = strWaybillInfos
                };
                // If waybill numbers were entered, the criterion carries only those numbers and
                // ignores every other filter; otherwise it is replaced by the full filter set from
                // GetAddCriterion.
                if (criterion.WaybillInfos.Length < 1)
                {
                    criterion = GetAddCriterion();
                }
                return criterion;
            }
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private ProblemApplyCriterion GetAddCriterion()
        {
            // Dates are parsed from the editors' Text, so text that cannot be parsed throws
            // FormatException. checkEdit1 is sent as "Y" or "N" in IsNotAutoAdjust.
            ProblemApplyCriterion criterion = new ProblemApplyCriterion()
            {
                IsNotAutoAdjust = checkEdit1.Checked ? "Y" : "N",//勾选智能调单
                ApplyBeginDate = DateTime.Parse(ReportStartDate.Text),
                ApplyEndDate = DateTime.Parse(ReportEndDate.Text)
            };
            // For these lookups ItemIndex 0 is skipped, so only later entries add a filter;
            // EditValue is converted to decimal.
            if (luStatus.ItemIndex > 0) //状态
                criterion.State = Convert.ToDecimal(luStatus.EditValue);

            if (luBigApplyType.ItemIndex > 0) //申诉大类
                criterion.BigApplyType = Convert.ToDecimal(luBigApplyType.EditValue);

            if (luApplyType.ItemIndex > 0) //申诉类型
                criterion.ApplyType = Convert.ToDecimal(luApplyType.EditValue);

            //当录入完仲裁人或处理人时，必然能校验通过
            if (!string.IsNullOrEmpty(txtSinglePersonCode.Text))
                criterion.ProcessUserCode = txtSinglePersonCode.Text;

            if (!string.IsNullOrEmpty(txtArbitratorUserCode.Text))
                criterion.ArbitrageUserCode = txtArbitratorUserCode.Text;

            // A department is sent only when something is selected (ItemIndex > -1) and its value
            // differs from ComboAllKey formatted with "d" as a decimal number; it is sent as a
            // one-element list.
            if (luDepartment.ItemIndex > -1 && ComboCommonValue.ComboAllKey.ToString("d") != luDepartment.EditValue as string)
            {
                criterion.DealDepartmentId = new List<string>() { luDepartment.EditValue as string };
            }
            // Both the text and a non-empty Tag are required; the code sent is taken from Tag, not
            // from the visible text.
            if (!string.IsNullOrEmpty(txtDesStation.Text) && txtDesStation.Tag != null && !string.IsNullOrEmpty(txtDesStation.Tag.ToString()))
            {
                criterion.LiabilityStationCode = txtDesStation.Tag.ToString();//主管任务网点
            }
            //责任省
            if (EndProvinceStationEdit.EditValue != null)
            {
                // Index 0 is skipped here as well, so only later provinces become
                // LiabilityPrivinceCode; lupReportProvince below follows the same rule.
                if (EndProvinceStationEdit.ItemIndex >0)
                {
                    criterion.LiabilityPrivinceCode = this.EndProvinceStationEdit.EditValue.ToString();
                }
            }
            //上报省
            if (lupReportProvince.EditValue != null)
            {
                if (lupReportProvince.ItemIndex > 0)
                {
                    criterion.ReportPrivince = this.lupReportProvince.EditValue.ToString();
                }
            }
            // ConvertEditValueToInt turns the chosen star level into the integer filter; index 0
            // adds nothing.
            if (lpCustomerStarLevel.ItemIndex > 0)
            {
                criterion.CustomerStarLevel = this.lpCustomerStarLevel.ConvertEditValueToInt();
            }
            // District scope has three cases: non-HEAD users send their own StationCode as
            // DistrictId; HEAD users with an empty region editor send "999999"; otherwise
            // DistrictIdlist collects the values of every checked region and DistrictId stays
            // unset.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                criterion.DistrictId = AuthManager.AuthUserInfo.StationCode;
            }
            else
            {
                if (string.IsNullOrEmpty(ManagementNameEdit.Text))
                {
                    criterion.DistrictId = "999999";
                }
                else
                {
                    criterion.DistrictIdlist = new List<string>();
                    // Checks each item's CheckState rather than parsing the editor text, so the
                    // list holds item values, not display names.
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ManagementNameEdit.Properties.Items)
                    {
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            criterion.DistrictIdlist.Add(item.Value.ToString());
                        }
                    }
                }

                
            }


            // Always sent, true or false, unlike most filters above.
            criterion.IsSystemHandle = checkBox2.Checked;
        
            // The accident-parts flag is always set, as "Y" or "N".
            if (this.checkEdit3.Checked)
            {
                criterion.IsAccidentparts = "Y";
            }else{
                criterion.IsAccidentparts = "N";
            }
            // A null value or "-1" means no source filter; any other value is sent as text.
            if (this.chkApplySource.EditValue != null&&this.chkApplySource.EditValue.ToString()!="-1")//投诉来源
            {
                criterion.ApplySource = this.chkApplySource.EditValue.ToString();
            }

            // IsDisableStation is assigned only when the box is checked; otherwise the criterion
            // keeps its default.
            if (chkStation.Checked)
                criterion.IsDisableStation = 1;
            return criterion;
        }

        /// <summary>
        /// 转单（批量处理中点击全部批量处理时调用）
        /// </summary>
        public ProblemApplyInfo GetReferInfo
        {
            // Builds the receiver for a transfer. A blank receiver code shows a notice and returns
            // null, so callers must cope with null.
            get
            {
                ProblemApplyInfo info = new ProblemApplyInfo();
                if (string.IsNullOrEmpty(txtAppointSinglePersonCode.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请选择接单人！");
                    return null;
                }
                // Same department rule as in GetAddCriterion, but stored as a single id instead of
                // a list.
                if (luDepartment.ItemIndex > -1 && ComboCommonValue.ComboAllKey.ToString("d") != luDepartment.EditValue as string)
                {
                    info.DealDepartmentId = luDepartment.EditValue as string;
                }
                // The code and name come from two separate boxes; only the code is checked for
                // emptiness.
                info.ProcessUserCode = txtAppointSinglePersonCode.Text;
                info.ProcessUserName = txtAppointSinglePersonName.Text;

                return info;
            }
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// Runs a fresh query. Checked rows are cleared before the reload so old checks do not
        /// apply to new rows, and cleared again if any remain afterwards.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("请稍候...");

                m_selection.ClearSelection();
                pagerControl1.ReLoadData();
                if (m_selection != null && m_selection.SelectedCount > 0)
                    m_selection.ClearSelection();

                // Reached only on success; the catch block does not call HideProgress.
                HideProgress();
            }
            catch (Exception ex) { CommonUI.HandleUIException(ex); }
        }

        #region 两个通知上游事件

        /// <summary>
        /// 转单
        /// </summary>
        public event Action<GridCheckMarksSelection, ProblemApplyInfo, object, EventArgs> HandleTransferRecord;

        /// <summary>
        /// Raises HandleTransferRecord only if someone has subscribed; otherwise it does nothing.
        /// </summary>
        private void OnHandleTransferRecord(GridCheckMarksSelection selection, ProblemApplyInfo info, object sender, EventArgs e)
        {
            if (HandleTransferRecord != null)
            {
                HandleTransferRecord(selection, info, sender, e);
            }
        }

       
        /// <summary>
        /// 按上报时间转单
        /// </summary>
        public event Action<ProblemApplyCriterion, ProblemApplyInfo, object, EventArgs> HandleTransferRecordByTime;

        /// <summary>
        /// Raises HandleTransferRecordByTime only if someone has subscribed; otherwise it does
        /// nothing.
        /// </summary>
        private void OnHandleTransferRecordByTime(ProblemApplyCriterion PCriterion, ProblemApplyInfo PInfo, object sender, EventArgs e)
        {
            if (HandleTransferRecordByTime != null)
            {
                HandleTransferRecordByTime(PCriterion, PInfo, sender, e);
            }
        }

        #endregion
        /// <summary>
        /// 转单――最终处理，转入批量处理界面
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // checkBox1 switches to transfer by report time. This mode passes the whole filter
                // set to the host instead of the checked rows, so the range must lie within a
                // single calendar day.
                if (this.checkBox1.Checked)
                {
                    // Only the date parts are compared. The default seven-day range fails this
                    // check, while a range from day N 00:00 to day N 23:59:59 passes.
                    if (Convert.ToDateTime(ReportStartDate.Text).Date != Convert.ToDateTime(ReportEndDate.Text).Date)
                    {
                        CommonUI.ShowNoticeMessageBox("当勾选按上报时间转单时，日期只能选择一天！");
                        return;
                    }
                    // Each property is evaluated once here, and either one may be null (failed
                    // validation or no receiver chosen); the host receives that null as it is.
                    OnHandleTransferRecordByTime(GetLiabilitysCriterion, GetReferInfo, sender, e);
                    return;
                }
                else
                {
                    // Handles the checked rows, then reloads the grid so transferred records
                    // reflect their new state.
                    handleRecord(1);//转单
                    pagerControl1.ReLoadData();
                    HideProgress();
                }
            }
            catch (Exception ex) { HideProgress(); CommonUI.HandleUIException(ex); }
        }
        #endregion

        #region 控件

        private System.Windows.Forms.BindingSource bindingSource1;
        protected DevExpress.XtraEditors.DateEdit ReportEndDate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private AutoCompleteTextBox txtAppointSinglePersonCode;
        private AutoCompleteTextBox txtArbitratorUserCode;
        private AutoCompleteTextBox txtSinglePersonCode;
        private DevExpress.XtraEditors.LookUpEdit luStatus;
        private DevExpress.XtraEditors.TextEdit txtArbitratorUserName;
        private DevExpress.XtraEditors.TextEdit txtAppointSinglePersonName;
        private DevExpress.XtraEditors.TextEdit txtSinglePersonName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colDistrictId;
        private DevExpress.XtraGrid.Columns.GridColumn colDistrictName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSingle;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Paging control whose page requests are served by pagerControl1_LoadData.
        /// </summary>
        private PagerControl pagerControl1;
        private DevExpress.XtraEditors.LookUpEdit luApplyType;
        protected DevExpress.XtraEditors.DateEdit ReportStartDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colInsuranceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInsurance;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colWorth;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaobao;
        private DevExpress.XtraGrid.Columns.GridColumn colTaobaoBillNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValuables;
        private DevExpress.XtraGrid.Columns.GridColumn colValuablesBillNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyType;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInquiryProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageResult;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteTag;
        private DevExpress.XtraGrid.Columns.GridColumn colRejectReason;
        private DevExpress.XtraGrid.Columns.GridColumn colAbolishReason;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRejectForever;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colAbolishName;
        private DevExpress.XtraGrid.Columns.GridColumn colAbolishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVip;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportType;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryId;
        private DevExpress.XtraGrid.Columns.GridColumn colApplerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colDealDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colInputControl;
        private DevExpress.XtraGrid.Columns.GridColumn colAccidentParts;
        private DevExpress.XtraGrid.Columns.GridColumn colAccordingType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        /// <summary>
        /// Its checked state is what PreCheck returns to the user auto-complete boxes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LookUpEdit luDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private AutoCompleteTextBox txtDesStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// When checked, btnSingle_Click transfers by report time instead of by checked rows.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit EndProvinceStationEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Sent as IsSystemHandle in every filter-based criterion.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkBox2;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnDis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton benExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Public; a non-blank value makes the query use only waybill numbers and makes CanHandle
        /// false.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit txtWaybillNo;
        public DevExpress.XtraEditors.LookUpEdit ToManagementNameEdit;
        private DevExpress.XtraEditors.LookUpEdit lupReportProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueApplySource;
        private DevExpress.XtraEditors.LookUpEdit luBigApplyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit chkApplySource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit chkStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Multi-select region editor; GetAddCriterion collects its checked items into
        /// DistrictIdlist for HEAD users.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ManagementNameEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LookUpEdit lpCustomerStarLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
