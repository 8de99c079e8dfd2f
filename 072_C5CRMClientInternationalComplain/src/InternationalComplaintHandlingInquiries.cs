/*
 * Search screen for international complaint and consulting records. On load it fills the filter
 * combos and grid lookups, then sets registration type to 1. The change handler for that combo
 * picks the grid view (gvComplaintProblem for 1, gridView1 for 0), enables or disables filters and
 * rebuilds the big/mid/small problem cascade. Searches run through pagerControl1, whose LoadData
 * callback turns the filters into a criterion, sends it as JSON to
 * IInternationalComplaintConsultService and caches the page per registration type. A row button
 * opens a handling or advisory window, and the handling window's events re-run the search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using DevExpress.XtraEditors;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Common;
using Newtonsoft.Json;

namespace C5.CRM.Client.InternationalComplaintConsult
{

    [View("/InternationalComplaintConsult/InternationalComplaintHandlingInquiries")]
    public partial class InternationalComplaintHandlingInquiries : FrmBase
    {
        public InternationalComplaintHandlingInquiries()
        {
            InitializeComponent();
            // Only gvComplaintProblem gets this call; gridView1 keeps the settings made in the
            // designer.
            GridViewHelper.Readonly(gvComplaintProblem);
            // Links the pager to the designer's binding source, so the list returned from
            // pagerControl1_LoadData reaches the pager through it.
            pagerControl1.BindingSource = internationalComplaintInfoBindingSource;

            // Both grid views share one cell-draw handler. It only acts on a column named
            // "colOperation".
            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            gridView1.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            // The designer wires repositoryItemButtonEdit1.ButtonClick to the same handler, so the
            // button column in either view leads to repositoryItemButtonEdit1_ButtonClick.
            gbccBtnOperation.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
        }

        #region 字段属性

        /// <summary>
        /// 投诉源
        /// </summary>
        private IList<InternationalComplaintInfo> complaintDataSource;
        /// <summary>
        /// 咨询源
        /// </summary>
        private IList<InternationalComplaintInfo> consultDataSource;

        #endregion

        #region Control Event And Support Function

        /// <summary>
        /// 投诉选择
        /// </summary>
        /// <param name="internationalComplaintInfo"></param>
        public void OnComplaintSelected(InternationalComplaintInfo internationalComplaintInfo)
        {
            // Errors from building or showing the windows go to ExceptionHelper, so they do not
            // reach the grid's click event.
            try
            {
                // TypeCode 1 opens the handling window and subscribes RefreshData to both its
                // Finish and RefreshData events, so closing or saving there re-runs the current
                // search.
                if (Convert.ToInt32(1) == internationalComplaintInfo.TypeCode)
                {
                    var internationalOverseasComplaintHandlingInterface = new InternationalComplaintHandlingInterface(internationalComplaintInfo);
                    internationalOverseasComplaintHandlingInterface.Finish += RefreshData;
                    internationalOverseasComplaintHandlingInterface.RefreshData += RefreshData;
                    internationalOverseasComplaintHandlingInterface.ShowEdit(internationalComplaintInfo.Id);
                }
                else
                {
                    // Stays null when TypeCode is neither 0 nor 2, and then no window opens for
                    // that row.
                    InternationalAdvisoryInterface internationalAdvisoryInterface = null;
                    if (Convert.ToInt32(0) == internationalComplaintInfo.TypeCode)
                    {
                        // The string passed to the constructor is the only difference between the
                        // two advisory branches: one value for TypeCode 0 and another for TypeCode
                        // 2.
                        internationalAdvisoryInterface = new InternationalAdvisoryInterface("CrmProcessInternationalConsulting");
                    }
                    else if (Convert.ToInt32(2) == internationalComplaintInfo.TypeCode)
                    {
                        internationalAdvisoryInterface = new InternationalAdvisoryInterface("CrmProcessInternationalOverseasConsulting");
                    }
                    if (internationalAdvisoryInterface != null)
                    {
                        // The record is passed in before ShowDialog, and the dialog blocks until
                        // it is closed.
                        internationalAdvisoryInterface.AdvisorySelected(internationalComplaintInfo);
                        internationalAdvisoryInterface.StartPosition = FormStartPosition.CenterScreen;
                        internationalAdvisoryInterface.ShowDialog();
                    }
                }
            }
            catch (Exception exp)
            {
                ExceptionHelper.HandleException(exp);
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Called from the handling window's events and refreshes through the pager, so the
            // current filters and page settings are reused.
            SearchData();
        }


        /// <summary>
        /// 操作按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Repaints the action button for every drawn cell, so its caption always follows the
            // cell's text.
            if (e.Column.Name == "colOperation")
            {
                var info = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // Compared as text against e.DisplayText. For example, a cell showing "2" gets the
                // caption "查看", and any other text, including empty, gets "处理".
                Int32 row = 2;
                info.RightButtons[0].Button.Caption = e.DisplayText != row.ToString() ? "处理" : "查看";
                // Forces the button enabled and in the normal state on each paint, whatever state
                // the button had before.
                info.RightButtons[0].Button.Enabled = true;
                info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }
        #endregion

        #region  ButtonEvents   

        [System.ComponentModel.Category("ComplaintQueryType")]
        [System.ComponentModel.Browsable(true)]
        private void InternationalComplaintHandlingInquiries_Load(object sender, EventArgs e)
        {
            // Skips lookup binding inside the designer, where the service helpers would otherwise
            // be called.
            if (DesignMode)
                return;
            try
            {
                //绑定投诉信息

                EnumBindHelper.InitLookUpEdit(cbbComplaintSource, typeof(InternationalComplaintType));

                //绑定投诉信息
                EnumBindHelper.InitLookUpEdit(cbbRegistrationType, typeof(InternationalBusinessType), false);
                // The combo's EditValueChanged handler is wired in the designer, so this line
                // switches the grid view, resets filters and builds the problem cascade. It runs
                // after cbbComplaintSource is bound, because that cascade reads
                // cbbComplaintSource.EditValue.
                cbbRegistrationType.EditValue = 1;
                EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalAndOverseasBusinessType));//投诉类型
                EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateTotal));
                //上一处理网点
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtResponsibleUnit);
                //提醒重要级别
                EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(InternationalPriorLevelType));
                //投诉时间控制校验
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
                //绑定投诉大类
                CrmComboBoxHelper.InitInternationalBigType(gcbbBigProblem);
                // Grid-cell lookups for mid and small problems, so those columns show names rather
                // than ids.
                CrmComboBoxHelper.InitInternationalMidType(gcbbMidProblem);
                CrmComboBoxHelper.InitInternationalSmallType(gcbbSmallProblem);

                // These three grid lookups use fixed enums. The business-type and processing-state
                // lookups below depend on the complaint source.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbRegistrateType, typeof(InternationalBusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAcceptedSource, typeof(InternationalComplaintType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbPriorLevel, typeof(InternationalPriorLevelType));
                // Same three-way choice as cbbComplaintSource_EditValueChanged, applied here to
                // the grid lookups. Convert.ToInt32(null) returns 0, so an empty source takes the
                // second branch.
                Int32 uInt = 1;
                Int32 uInt2 = 0;
                // Source value 1 selects the Leader enums.
                if (Convert.ToInt32(cbbComplaintSource.EditValue) == uInt)
                {
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessType, typeof(InternationalLeaderBusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbProcessingState, typeof(InternationalProcessingStateType));
                }
                else if (Convert.ToInt32(cbbComplaintSource.EditValue) == uInt2)
                {
                    // Source value 0 selects the overseas enums. Any other value uses the combined
                    // enums.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessType, typeof(InternationalOverseasLeaderBusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbProcessingState, typeof(InternationalOverseasProcessingStateType));
                }
                else
                {
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessType, typeof(InternationalAndOverseasBusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbProcessingState, typeof(InternationalProcessingStateTotal));
                }

            }
            catch (Exception ex)
            {
                // Any binding failure is reported once. Binding steps after the failing one are
                // skipped.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询按钮(查询投诉)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The progress indicator spans the synchronous reload, which calls
            // pagerControl1_LoadData through the pager.
            ShowProgress("正在查询,请稍候...");

            pagerControl1.ReLoadData();

            HideProgress();
        }

        /// <summary>
        /// 加载投诉视图数据
        /// </summary>
        public void LoadData()
        {
            // Public entry point that does the same reload as the search button, without the
            // progress indicator.
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        public void SearchData()
        {
            // Uses the pager's RefreshData rather than ReLoadData. It is the path taken after a
            // handling window fires its events.
            pagerControl1.RefreshData();
        }

        /// <summary>
        /// 查询回调方法
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Both the failure path and an empty response end at the bottom with zero records and
            // a null list.
            try
            {
                // Page index and size come from the pager. Rows are ordered by the complaint ID,
                // highest first.
                var pageCriterion = new PageCriterion<InternationalComplaintCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    OrderField = "CrmInternationalComplaint.ID",
                    Criterion = GetConditions(),
                    OrderType = OrderType.Desc
                };

                // The service takes and returns JSON strings, so the paged criterion is serialized
                // here and the reply is deserialized below.
                var criterion = JsonConvert.SerializeObject(pageCriterion);

                var distributionResult = ServiceInvoker.Invoke<IInternationalComplaintConsultService, string>((service) =>
                    service.InternationalComplaintSearch(criterion),
                    ModuleName.CRM);

                // A reply of JSON null gives a null pagedata, which skips the block below.
                var pagedata = JsonConvert.DeserializeObject<PageData<InternationalComplaintInfo>>(distributionResult);
                // The page is cached before display, so cbbRegistrationType_EditValueChanged can
                // show the last page for a view without a new call.
                if (pagedata != null)
                {
                    // Registration type 0 caches into consultDataSource. Any other value,
                    // including 2, caches into complaintDataSource.
                    if ((int)cbbRegistrationType.EditValue == 0)
                    {
                        consultDataSource = pagedata.DataBody;
                    }
                    else
                    {
                        complaintDataSource = pagedata.DataBody;

                    }
                    // Binds the grid directly and also returns the same list to the pager.
                    // TotalRecords drives the pager's page count.
                    gridControl2.DataSource = pagedata.DataBody;
                    totalRecords = pagedata.TotalRecords;
                    return pagedata.DataBody;
                }
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            // The out parameter must be set on every path. The fallback gives the pager zero
            // records.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private InternationalComplaintCriterion GetConditions()
        {
            // A new criterion each call, so no filter carries over from the previous search. The
            // date range is always set.
            var criterion = new InternationalComplaintCriterion();
            //开始时间
            criterion.CreateStartTime = dtComplaintStartDate.ConvertDateEditValue();
            //结束时间
            criterion.CreateEndTime = dtComplaintEndDate.ConvertDateEditValue();
            //如果不是全部
            if ((int)cbbRegistrationType.EditValue != ComboCommonValue.ComboAllKey)
            {
                // Each combo filter is skipped when its value equals ComboAllKey, the id of the
                // "all" entry.
                criterion.TypeCode = Convert.ToDecimal(cbbRegistrationType.EditValue);
            }

            //如果不是全部
            if ((int)cbbComplaintSource.EditValue != ComboCommonValue.ComboAllKey)
            {
                criterion.AcceptedSource = cbbComplaintSource.EditValue.ToString();
            }

            //如果不是全部
            if ((int)cbbBusinessType.EditValue != ComboCommonValue.ComboAllKey)
            {
                criterion.ComplaintType = Convert.ToDecimal(cbbBusinessType.EditValue);
            }
            if (!string.IsNullOrEmpty(txtRegistrationStaff.Text))
            {
                criterion.CreateUserName = txtRegistrationStaff.Text;
            }

            // A waybill number replaces everything. The criterion built so far, dates included, is
            // dropped, and only the trimmed waybill is sent. For example, " X1 " sends WaybillNo
            // "X1" with no other filter.
            if (!string.IsNullOrEmpty(txtWaybillNum.Text))
            {
                criterion = new InternationalComplaintCriterion();
                criterion.WaybillNo = txtWaybillNum.Text.Trim();
                return criterion;
            }

            // Unlike the small, mid and state checks below, there is no null check here, so
            // cbbBigProblem must hold a numeric value at search time.
            if (int.Parse(cbbBigProblem.EditValue.ToString()) != ComboCommonValue.ComboAllKey)
            {
                criterion.BigProblem = cbbBigProblem.EditValue.ToString();
            }

            // A null EditValue, as left after a failed bind, counts the same as "all" and adds no
            // filter.
            if (cbbSmallProblem.EditValue != null && int.Parse(cbbSmallProblem.EditValue.ToString()) != ComboCommonValue.ComboAllKey)
            {
                criterion.SmallProblem = cbbSmallProblem.EditValue.ToString();
            }

            if (cbbMidProblem.EditValue != null && int.Parse(cbbMidProblem.EditValue.ToString()) != ComboCommonValue.ComboAllKey)
            {
                criterion.MidProblem = cbbMidProblem.EditValue.ToString();
            }

            // Processing state is sent as the string form of the combo's id.
            if (cbbProcessingState.EditValue != null && int.Parse(cbbProcessingState.EditValue.ToString()) != ComboCommonValue.ComboAllKey)
            {
                criterion.ProcessingState = cbbProcessingState.EditValue.ToString();
            }
            // The follow-up station filter is the raw text typed into the box.
            if (!string.IsNullOrEmpty(autoFollowUpStation.Text))
            {
                criterion.FollowUpTreatment = autoFollowUpStation.Text;
            }
            // btnReset_Click clears only Text and leaves Tag set. The empty-text check alone is
            // what drops the filter.
            if (!string.IsNullOrEmpty(autotxtResponsibleUnit.Text) && autotxtResponsibleUnit.Tag != null)
            {
                criterion.ResponsibleUnit = Convert.ToString(((DataRowView)autotxtResponsibleUnit.Tag)["DELIVERY_CODE"]);
            }

            // Priority is sent as an int, parsed from the combo's value.
            if (int.Parse(cbbPriorLevel.EditValue.ToString()) != ComboCommonValue.ComboAllKey)
            {
                criterion.PriorLevel = int.Parse(cbbPriorLevel.EditValue.ToString());
            }

            return criterion;
        }

        /// <summary>
        /// repositoryItemButtonEdit1列点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Registration type 0 reads the focused row of gridView1 and type 1 reads
            // gvComplaintProblem. Any other value, such as 2, does nothing. A null or non-matching
            // focused row fails the pattern test, and nothing opens.
            if ((int)cbbRegistrationType.EditValue == 0)
            {
                //咨询类型
                if (gridView1.GetFocusedRow() is InternationalComplaintInfo internationalComplaintInfo)
                {
                    OnComplaintSelected(internationalComplaintInfo);
                    // Runs after the dialog is closed, because the advisory path uses ShowDialog.
                    FocusGrid();
                }
            }
            else
            {
                if ((int)cbbRegistrationType.EditValue == 1)
                {
                    //投诉类型
                    if (gvComplaintProblem.GetFocusedRow() is InternationalComplaintInfo internationalComplaintInfo)
                    {
                        OnComplaintSelected(internationalComplaintInfo);
                        FocusGrid();
                    }
                }

            }
        }

        /// <summary>
        /// 聚焦点击处理的投诉咨询grid
        /// </summary>
        public void FocusGrid()
        {
            // Always focuses gvComplaintProblem, whichever view is currently the grid's MainView.
            gvComplaintProblem.Focus();
        }


        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {

            //投诉时间控制校验
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
            
            //登记类型
            cbbRegistrationType.ItemIndex=0;
            //投诉来源
            cbbComplaintSource.ItemIndex =0;
            //投诉类型
            cbbBusinessType.ItemIndex = 0;
            //接单客服
            txtRegistrationStaff.Text = string.Empty;
            //投诉问题大类
            cbbBigProblem.ItemIndex = 0;
            // Mid and small are reset by position as well. When their lists came from the cascade
            // binders, position 0 is the inserted "all" row.
            cbbMidProblem.ItemIndex = 0;
            // No search runs here. The reset values apply on the next search.
            cbbSmallProblem.ItemIndex = 0;
            //跟星单号
            txtWaybillNum.Text = string.Empty;
            //处理状态
            cbbProcessingState.ItemIndex = 0;
            //跟进网点
            autoFollowUpStation.Text = string.Empty;
            //责任部门
            autotxtResponsibleUnit.Text = string.Empty;
            //提示重要级别
            cbbPriorLevel.ItemIndex = 0;
            // Set after ItemIndex = 0. If the value changes, the designer-wired handler switches
            // back to the complaint view and rebuilds the cascade from the reset source.
            cbbRegistrationType.EditValue = 1;


        }
        /// <summary>
        /// 手动对控件进行重置
        /// </summary>
        private void Reset()
        {
            //投诉来源
            cbbComplaintSource.ItemIndex = 0;
            //投诉类型
            cbbBusinessType.ItemIndex = 0;

            // Covers only the filters that OptionalSearch enables and disables. Registration type,
            // big and small problem, staff and waybill are left as they are.
            cbbMidProblem.ItemIndex = 0;
            //处理状态
            cbbProcessingState.ItemIndex = 0;
            //跟进网点
            autoFollowUpStation.Text = string.Empty;
            //责任部门
            autotxtResponsibleUnit.Text = string.Empty;
            //提示重要级别
            cbbPriorLevel.ItemIndex = 0;
        }
        /// <summary>
        /// 设置文本框的触发状态
        /// </summary>
        /// <param name="state">触发状态</param>
        private void SetTriggersState(bool state)
        {
            // Switched off and back on around the programmatic Text write in
            // autotxtResponsibleUnit_ItemSelected_1.
            autotxtResponsibleUnit.TriggersEnabled = state;
        }


        private void autotxtResponsibleUnit_ItemSelected_1(object obj)
        {
            // A selection that is not a DataRowView is ignored, and the box keeps its previous
            // Text and Tag.
            if (!(obj is DataRowView view))
            {
            }
            else
            {
                SetTriggersState(false);
                // The box shows the row's DELIVERY_CODE. If that column is not a string, the as
                // cast leaves Text null.
                autotxtResponsibleUnit.Text = view["DELIVERY_CODE"] as string;
                // The selected row goes in Tag. GetConditions filters on the row's DELIVERY_CODE, not on
                // the typed text, and applies the filter only when Tag is set.
                autotxtResponsibleUnit.Tag = view;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 投诉来源触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbComplaintSource_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinding the big-problem list sets ItemIndex to 0, which changes EditValue and
            // fires cbbBigProblem_EditValueChanged. That in turn rebuilds the lower levels of the
            // cascade.
            if (cbbComplaintSource.EditValue != null)
                BindComplaintBigType(cbbBigProblem, cbbComplaintSource.EditValue.ToString(), true);
            Int32 uInt = 1;
            Int32 uInt2 = 0;
            // Swaps the business-type and processing-state lists to match the new source, using
            // the same 1 / 0 / other split as the grid lookups in Load.
            if (Convert.ToInt32(cbbComplaintSource.EditValue) == uInt)
            {
                EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalLeaderBusinessType));
                EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateType));
            }
            else if (Convert.ToInt32(cbbComplaintSource.EditValue) == uInt2)
            {
                EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalOverseasLeaderBusinessType));
                EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalOverseasProcessingStateType));
            }
            else
            {
                EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalAndOverseasBusinessType));
                EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateTotal));
            }
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            Int32 uInt = 0;
            Int32 uInt2 = 2;
            // Registration types 0 and 2 use a two-level cascade, where big fills the small combo
            // directly. Any other type uses big → mid → small.
            if (Convert.ToInt32(cbbRegistrationType.EditValue) == uInt || Convert.ToInt32(cbbRegistrationType.EditValue) == uInt2)
            {
                BindAdvisorSmallProblem(cbbSmallProblem, cbbBigProblem.EditValue.ToString(), true);
            }
            else
            {
                BindComplaintMidType(cbbMidProblem, cbbBigProblem.EditValue.ToString(), true);
            }
        }

        private void cbbMidProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Third level of the complaint cascade. The small list is rebuilt for the chosen
            // mid-problem id.
            BindComplaintSmallType(cbbSmallProblem, cbbMidProblem.EditValue.ToString(), true);
        }

        /// <summary>
        /// Fills a combo with big problems for a complaint source. The combo is cleared first, so
        /// any failure leaves it empty rather than showing the old list.
        /// </summary>
        private void BindComplaintBigType(LookUpEdit lookUpEdit, string complaintSourceId, bool isAll)
        {
            DataTable dtInitialBigType = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // Convert.ToInt32 needs a numeric id. A parse error or service failure goes to the
                // catch and leaves DataSource null.
                dtInitialBigType = CrmBaseDataService.FindInternationalBigProblemComplaintType(Convert.ToInt32(complaintSourceId));
                if (isAll)
                {
                    // With isAll, a synthetic row with ID ComboAllKey and NAME ComboAllValue is
                    // placed first. For example, service rows [A, B] become [all, A, B].
                    DataRow drAll = dtInitialBigType.NewRow();
                    drAll["ID"] = ComboCommonValue.ComboAllKey;
                    drAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInitialBigType.Rows.InsertAt(drAll, 0);
                }
                lookUpEdit.Properties.DataSource = dtInitialBigType;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉大类"));
                // Selecting index 0 picks the "all" row when isAll is set, and firing
                // EditValueChanged passes the change down the cascade.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Same pattern as BindComplaintBigType, but the list comes from the mid problems under a
        /// big-problem id.
        /// </summary>
        private void BindComplaintMidType(LookUpEdit lookUpEdit, string bigProblemId, bool isAll)
        {
            DataTable dtInitialMidType = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // If the big combo holds the "all" row, ComboAllKey itself is sent as the parent
                // id.
                dtInitialMidType = CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(bigProblemId));
                if (isAll)
                {
                    DataRow drAll = dtInitialMidType.NewRow();
                    drAll["ID"] = ComboCommonValue.ComboAllKey;
                    drAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInitialMidType.Rows.InsertAt(drAll, 0);
                }
                lookUpEdit.Properties.DataSource = dtInitialMidType;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉中类"));
                // Selecting the first row fires cbbMidProblem_EditValueChanged, which rebuilds the
                // small list.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Last level of the cascade. No handler is wired on cbbSmallProblem, so selecting index 0
        /// ends the chain.
        /// </summary>
        private void BindComplaintSmallType(LookUpEdit lookUpEdit, string middleProblemId, bool isAll)
        {
            DataTable dtInitialMidType = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dtInitialMidType =
                    CrmBaseDataService.FindSmallProblemByParameterMid(Convert.ToInt32(middleProblemId));
                if (isAll)
                {
                    DataRow drAll = dtInitialMidType.NewRow();
                    drAll["ID"] = ComboCommonValue.ComboAllKey;
                    drAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInitialMidType.Rows.InsertAt(drAll, 0);
                }
                lookUpEdit.Properties.DataSource = dtInitialMidType;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉小类"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }


        /// <summary>
        /// 登记类型条件调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbRegistrationType_EditValueChanged(object sender, EventArgs e)
        {
            // Unbinds before switching MainView, then restores that view's cached page, or null if
            // nothing was searched for it yet.
            gridControl2.DataSource = null;
            if ((int)cbbRegistrationType.EditValue == 0)
            {
                gridControl2.MainView = gridView1;
                gridControl2.DataSource = consultDataSource;
            }
            else if ((int)cbbRegistrationType.EditValue == 1)
            {
                gridControl2.MainView = gvComplaintProblem;
                gridControl2.DataSource = complaintDataSource;
            }
            else if ((int)cbbRegistrationType.EditValue == 2)
            {
                // Type 2 only shows a message, and the grid stays unbound until the next search.
                CommonUI.ShowMessageBox("查询全部");
            }
            // Filters are reset and enabled or disabled before the big-problem list is rebuilt for
            // the new type.
            OptionalSearch();
            BindAdvisoryBigProblem(cbbBigProblem, cbbRegistrationType.EditValue.ToString(), true);
        }

        /// <summary>
        /// Rebuilds the big-problem list for a registration type. Type "1" delegates to the
        /// complaint cascade; other types load by type code.
        /// </summary>
        private void BindAdvisoryBigProblem(LookUpEdit lookUpEdit, string registType, bool isAll)
        {
            DataTable dtInitialBigType = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {

                // Each binder below reads the EditValue that the previous one just selected, so
                // big, mid and small must run in this order.
                if (registType == 1.ToString())
                {

                    BindComplaintBigType(cbbBigProblem, cbbComplaintSource.EditValue.ToString(), true);
                    BindComplaintMidType(cbbMidProblem, cbbBigProblem.EditValue.ToString(), true);
                    BindComplaintSmallType(cbbSmallProblem, cbbMidProblem.EditValue.ToString(), true);
                    return;
                }
                // For example, registType "0" loads FindInternationalBigProblemByTypeCode(0).
                // int.Parse throws on non-numeric input, which the catch turns into an empty
                // combo.
                dtInitialBigType = CrmBaseDataService.FindInternationalBigProblemByTypeCode(int.Parse(registType));
                if (isAll)
                {
                    DataRow drAll = dtInitialBigType.NewRow();
                    drAll["ID"] = ComboCommonValue.ComboAllKey;
                    drAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInitialBigType.Rows.InsertAt(drAll, 0);
                }
                lookUpEdit.Properties.DataSource = dtInitialBigType;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉小类"));
                // Selects by value rather than by index. The "all" row is found only when isAll
                // added it.
                lookUpEdit.EditValue = ComboCommonValue.ComboAllKey;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Consulting counterpart of the cascade: the small combo is filled from
        /// FindMidProblemByParameterBig with the big-problem id, so for these types the level under
        /// big goes straight into it.
        /// </summary>
        private void BindAdvisorSmallProblem(LookUpEdit lookUpEdit, string bigProblemId, bool isAll)
        {
            DataTable dtInitialMidType = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dtInitialMidType =
                    CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(bigProblemId));
                if (isAll)
                {
                    DataRow drAll = dtInitialMidType.NewRow();
                    drAll["ID"] = ComboCommonValue.ComboAllKey;
                    drAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInitialMidType.Rows.InsertAt(drAll, 0);
                }
                lookUpEdit.Properties.DataSource = dtInitialMidType;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉小类"));
                // Selects the "all" entry by value. No handler is wired on cbbSmallProblem, so
                // nothing further is rebuilt.
                lookUpEdit.EditValue = ComboCommonValue.ComboAllKey;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 选择不同类型所展示的结果
        /// </summary>
        private void OptionalSearch()
        {
            Int32 uInt = 1;
            // Registration type 1, or the ComboAllKey value, enables the seven complaint-only
            // filters. Any other type disables them.
            if (Convert.ToInt32(cbbRegistrationType.EditValue) == uInt || Convert.ToInt32(cbbRegistrationType.EditValue) == ComboCommonValue.ComboAllKey)
            {
                // Reset runs in both branches, so disabled filters keep their first entry or empty
                // text rather than a stale choice that GetConditions would still read.
                Reset();
                cbbComplaintSource.Enabled = true;
                cbbBusinessType.Enabled = true;
                cbbMidProblem.Enabled = true;
                cbbProcessingState.Enabled = true;
                autoFollowUpStation.Enabled = true;
                autotxtResponsibleUnit.Enabled = true;
                cbbPriorLevel.Enabled = true;
            }
            else
            {
                Reset();
                cbbComplaintSource.Enabled = false;
                cbbBusinessType.Enabled = false;
                cbbMidProblem.Enabled = false;
                cbbProcessingState.Enabled = false;
                autoFollowUpStation.Enabled = false;
                autotxtResponsibleUnit.Enabled = false;
                cbbPriorLevel.Enabled = false;
            }
        }

        private void btnWaybillNoSearch_Click(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
