/*
 * Lets a user filter, page through and open group-escalated complaints in a grid. The search
 * panel's controls are read into a new criterion object each time a search runs. The pager then
 * calls back into this control for each page. That callback stamps the page number and size onto
 * the same criterion, fetches the page from the complaint service, and fills each row's Extend1
 * with its last reply station's organisation type from the org table. The grid's row styling reads
 * that Extend1 value. Clicking a row's operation button raises ComplaintSelected with the current
 * row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.Helper;
using C5.CRM.Client.ComplaintConsult.Model;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// Query panel, result grid and pager docked top, fill and bottom; all data loading goes
    /// through the pager's LoadData callback rather than binding the grid directly.
    /// </summary>
    public class UcComplaintQueryForManageUpgrade : UcBaseControl
    {
        #region Fields

        /// <summary>
        /// Criterion shared between the search code and the pager callback. SetConditions or
        /// SetQueryParams must assign it before the pager loads, because the callback writes PageNo
        /// and Limit onto it without a null check.
        /// </summary>
        private ComplaintProblemCriterion _complaintProblemCriterion;

        #endregion

        #region Properties

        /// <summary>
        /// 投诉查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return _complaintProblemCriterion; }
            set { _complaintProblemCriterion = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with the binding source's current row when a row's operation button is clicked.
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;

        #endregion

        #region init

        public UcComplaintQueryForManageUpgrade()
        {
            // InitializeComponent sets pagerControl1.BindingSource to null, so the real binding
            // source must be assigned after it; assigning it earlier would be overwritten.
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            // The pager calls this delegate for every page fetch, so the delegate is the single
            // point where the service is queried.
            pagerControl1.LoadData += pagerControl1_LoadData;
            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            // Each autocomplete box pairs ItemSelected, which stores the chosen row in Tag, with
            // EditValueChanged, which clears Tag. As a result, only a value picked from the list
            // reaches the criterion.
            autoOffice.ItemSelected += autoOfficeCode_ItemSelected;
            autoOffice.EditValueChanged += autoOfficeCode_EditValueChanged;
            autotxtDutyStation.ItemSelected += autotxtDutyStation_ItemSelected;
            autotxtDutyStation.EditValueChanged += autotxtDutyStation_EditValueChanged;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 触发查看事件
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void OnComplaintSelected(
            ComplaintProblemInfo complaintProblemInfo)
        {
            // A null row, such as the one produced when Current is not a ComplaintProblemInfo, is
            // dropped without raising the event.
            if (complaintProblemInfo != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 设置操作按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The operation column is bound to ComplaintStateId, so the cell value here is the
            // complaint's state and must be a boxed int for the cast below.
            if (e.Column.Name == "colOperation")
            {
                ButtonEditViewInfo cellInfo = (ButtonEditViewInfo) ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo) e.Cell).ViewInfo;
                // Closed complaints (已办结) get a "view" caption and every other state gets a
                // "process" caption. The button is re-enabled and set to normal state on every
                // draw because the view info is redrawn per cell.
                if ((int) e.CellValue == (int) ComplaintProcessStatus.已办结)
                {
                    cellInfo.RightButtons[0].Button.Caption = "查看投诉";
                }
                else
                {
                    cellInfo.RightButtons[0].Button.Caption = "处理投诉";
                }
                cellInfo.RightButtons[0].Button.Enabled = true;
                cellInfo.RightButtons[0].State = ObjectState.Normal;

            }
        }

        #endregion

        #region Event Handlers

        [Browsable(true), Category("ComplaintQueryType")]
        private void UcComplaintQueryForManageArea_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the lookup helpers and org services are not called while
            // the form is being designed.
            if (!DesignMode)
            {
                try
                {
                    CrmComboBoxHelper.InitBigType(cbbBigProblem);
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), false);
                    // The category filter starts at 待依批办, and btnReset_Click restores the same
                    // default.
                    cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.待依批办;

                    // This second InitBigType call runs on the same combo after the plain call
                    // above, with a business type and extra arguments.
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.派件, 3, true);
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                    MdmAutoCompleteHelper.InitProvinceAutoComplete(autoOffice);
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(autotxtDutyStation);

                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbReminders, typeof(RemindersType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof (ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof (BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                    // Pairs the start and end date editors. The same controller is built again in
                    // btnReset_Click to restore the default range.
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(rpiDecisionResult, typeof(DecisionResult));
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// The criterion is rebuilt from the controls before the pager reloads, so the results
        /// always reflect what is on screen at the time of the click.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("正在查询...");
            SetConditions();
            pagerControl1.ReLoadData();

            HideProgress();
        }

        /// <summary>
        /// Same sequence as the search button but without the progress indicator, for callers that
        /// trigger a load in code.
        /// </summary>
        public void LoadData()
        {
            SetConditions();
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Uses the pager's RefreshData instead of ReLoadData, with the progress indicator shown
        /// around it.
        /// </summary>
        public void SearchData()
        {
            ShowProgress("正在查询...");
            SetConditions();
            pagerControl1.RefreshData();

            HideProgress();
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize,
            out int totalRecords)
        {
            // The pager's index is zero-based while the request is one-based. For example,
            // pageIndex 2 with the designer's PageSize of 15 gives PageNo 3 and Limit 15. Both
            // values are written onto the criterion and onto the request.
            _complaintProblemCriterion.PageNo = (pageIndex + 1);
            _complaintProblemCriterion.Limit = (pageSize);

            ESComplaintPageRequest request = new ESComplaintPageRequest();
            request.ComplaintProblemCriterion = _complaintProblemCriterion;
            request.PageNo = pageIndex + 1;
            request.Limit = pageSize;

            try
            {
                // A null proxy or any exception falls through to the zero-total, null-data return
                // below, so the grid shows an empty page. An exception is also reported through
                // CommonUI.
                var proxy = ComplaintNetHelper.GetMonitorUpgradeComplaintProblemPage(request);
                if (proxy != null)
                {
                    // Station types are filled in before the list is returned, so RowCellStyle can
                    // read Extend1 when the rows are drawn.
                    InitStationType(proxy.DataBody);
                    // Total is cast to int for the pager's out parameter.
                    totalRecords = (int)proxy.Total;
                    return proxy.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 加载网点类型（订单缺少网点信息）
        /// </summary>
        /// <param name="list"></param>
        private void InitStationType(IList<ComplaintProblemInfo> list)
        {
            // A null or empty page returns at once without loading the org table.
            if (list == null || list.Count < 1) return;
            try
            {
                // The org table is fetched once per page, and each row is then matched against it
                // in memory.
                var dtOrg = OrgDataService.FindOrg();
                if (dtOrg != null && dtOrg.Rows.Count > 0)
                {
                    foreach (var item in list)
                    {
                        // Builds a DataTable.Select filter on OrgCode. A null code becomes an
                        // empty string, and single quotes are doubled so the expression stays
                        // valid; for example, O'K becomes OrgCode='O''K'.
                        DataRow[] rows = dtOrg.Select("OrgCode='" + (item.LastReplyStationCode ?? string.Empty).Replace("'", "''") + "'");
                        if (rows != null && rows.Count() > 0)
                        {
                            // Only the first matching org row is used. Rows with no match keep
                            // their existing Extend1 value.
                            item.Extend1 = rows[0]["OrgType"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported, but the page is still returned without station
                // types.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Only the two dates reach the controls. The stored criterion is replaced by the next
        /// SetConditions call, which LoadData, SearchData and the search button all make, so its
        /// other fields survive only until then.
        /// </summary>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            _complaintProblemCriterion = criterion;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh object is built each time, so nothing from an earlier search or from
            // SetQueryParams carries over except what the controls show.
            _complaintProblemCriterion = new ComplaintProblemCriterion();
            // A blank waybill number sends null, meaning no filter. Otherwise the value is trimmed
            // and upper-cased; for example, " ab12 " becomes "AB12".
            _complaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();
            // Each lookup's EditValue is unboxed straight to int, so every lookup must hold an int
            // value by the time a search runs. Load and btnReset_Click set these values.
            _complaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
            _complaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
            _complaintProblemCriterion.StateId = (int)cbbProcessStatus.EditValue;
            _complaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
            _complaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;  
            _complaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
            _complaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
            _complaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
            // These two values do not come from the UI: Extend1 is fixed at 0 and ComplaintType is
            // fixed at 集团升级投诉 for every search from this control.
            _complaintProblemCriterion.Extend1 = 0;
            _complaintProblemCriterion.ComplaintType = (int)C5.CRM.Common.ComplaintType.集团升级投诉;
            _complaintProblemCriterion.ComplaintStartTime = dtComplaintStartDate.ConvertDateEditValue();
            _complaintProblemCriterion.ComplaintEndTime = dtComplaintEndDate.ConvertDateEditValueToLastTimeOfDay();
            // The begin and end fields repeat the start and end values, so both pairs of fields
            // carry the same range.
            _complaintProblemCriterion.ComplaintTimeBegin = _complaintProblemCriterion.ComplaintStartTime;
            _complaintProblemCriterion.ComplaintTimeEnd = _complaintProblemCriterion.ComplaintEndTime;

            // Tag is non-null only after an item was picked from the list. Text typed without a
            // pick leaves Tag null, so no office filter is applied.
            if (autoOffice.Tag != null)
            {
                _complaintProblemCriterion.OfficeCode = ((DataRowView) autoOffice.Tag)["OrgCode"].ToString();
                _complaintProblemCriterion.OfficeName= ((DataRowView)autoOffice.Tag)["OrgName"].ToString();
            }

            if (autotxtDutyStation.Tag != null)
            {
                // The station code is sent twice: wrapped in carets in Extend2 and plain in
                // ComplaintStationCode. For example, code ABC gives Extend2 "^ABC^".
                _complaintProblemCriterion.Extend2 = "^" + ((DataRowView)autotxtDutyStation.Tag)["OrgCode"].ToString() + "^";
                _complaintProblemCriterion.ComplaintStationCode = ((DataRowView)autotxtDutyStation.Tag)["OrgCode"].ToString();
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button acts on the binding source's current row, which follows the grid's
            // focused row.
            if (complaintProblemInfoBindingSource.Current != null)
            {
                OnComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                // Focus returns to the grid after the event so a later click on an operation
                // button takes effect.
                FocusGrid();
            }
        }

        /// <summary>
        /// 被激活后设置grid焦点，点击操作按钮生效
        /// </summary>
        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The text is cleared before Tag is set to null. Tag is nulled explicitly so no stale
            // selected row remains as a filter.
            autoOffice.Text =
           autotxtDutyStation.Text = string.Empty;
            autoOffice.Tag =
            autotxtDutyStation.Tag = null;
            // ItemIndex 0 selects the first entry of each list. Small problem is not reset here;
            // it is reloaded through cmbBigProblem_EditValueChanged when big problem changes.
            cbbBigProblem.ItemIndex =
                cbbComplaintSource.ItemIndex =
                    cbbComplaintCount.ItemIndex =
                        cbbProcessStatus.ItemIndex =
                            cbbPriorLevel.ItemIndex =
                                cbbLastReplayStation.ItemIndex = 0;
            cbbProcessCategory.EditValue = (int) ComplaintProcessCategory.待依批办;

            txtWaybillNum.Text = string.Empty;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the small-problem list for the chosen big problem. A value that is not an
            // int leaves the small list unchanged.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        #endregion

        #region Private Methods

        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Extend1 is filled client-side by InitStationType with the org type of the last reply
            // station.
            var tempStationType = gvComplaintProblem.GetRowCellDisplayText(e.RowHandle, "Extend1");
            // Only when that type is HEAD, MANAGE_AREA or REGION_MANAGE is colLastReplayStation
            // passed to the styling helper; otherwise null is passed in its place.
            if (tempStationType != StationType.HEAD && tempStationType != StationType.MANAGE_AREA && tempStationType != StationType.REGION_MANAGE)
            {
                ColorHelper.SetRowCellStyle(e, "colComplaintState", null, "colPriorLevel", "colComplaintType", gvComplaintProblem);

            }
            else
            {
                ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", gvComplaintProblem);
            }
            ColorHelper.SetRowCellStyle(e, "PriorLevel", null, null, null, gvComplaintProblem);
            //设置提醒列的颜色
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaintProblem);
        }

        /// <summary>
        /// 寄件省代码赋值
        /// </summary>
        /// <param name="obj"></param>
        private void autoOfficeCode_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                // Triggers are switched off while Text is set so the autocomplete does not react
                // to a programmatic change.
                SetTriggersState(false);
                // Setting Text may raise EditValueChanged, whose handler clears Tag, so Tag has to
                // be assigned after Text or the selection would be lost.
                autoOffice.Text = row["OrgName"] as string;
                autoOffice.Tag = row;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 寄件省代码触发条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit discards the previously picked row, so SetConditions skips the office
            // filter until a new item is picked.
            autoOffice.Tag = null;
        }

        /// <summary>
        /// Both boxes are toggled together, because each ItemSelected handler updates one box while
        /// the other may also be listening.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            autotxtDutyStation.TriggersEnabled = state;
            autoOffice.TriggersEnabled = state;
        }

        /// <summary>
        /// 触发条件转运中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autotxtDutyStation_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the office box: a typed edit without a pick clears the duty-station
            // filter.
            autotxtDutyStation.Tag = null;
        }

        /// <summary>
        /// 转运中心赋值
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtDutyStation_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                // Same order as the office handler: triggers off, Text before Tag, then triggers
                // back on.
                SetTriggersState(false);
                autotxtDutyStation.Text = row["OrgName"] as string;
                autotxtDutyStation.Tag = row;
                SetTriggersState(true);
            }
        }

        #endregion

        #region Components

        /// <summary>
        /// Holds designer-created components such as the binding source, which are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();

            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.
                pagerControl1 =
                    new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.autotxtDutyStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoOffice = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();

            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiDecisionResult = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLastReplyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyStationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(402, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉频次";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(455, 45);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 7;
            //
            // cbbComplaintSource
            //
            this.cbbComplaintSource.Location = new System.Drawing.Point(261, 45);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 6;
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(670, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 4;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(455, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 3;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(402, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "大类问题";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 91);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            //
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(208, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉来源:";
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(616, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "小类问题";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(261, 66);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(244, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "—";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 66);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 9;
            // 
            // pagerControl1
            // 
            this.
                pagerControl1.BindingSource
                = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第 {0} 页，共 {1} 页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共 {0} 记录，每页显示 {1} 条，共计 {2} 条，";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 175;
            this.pagerControl1.TotalRecords = 0;
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.autotxtDutyStation);
            this.groupControl1.Controls.Add(this.autoOffice);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 123);
            this.groupControl1.TabIndex = 180;
            this.groupControl1.Text = "查询条件";
            // 
            // autotxtDutyStation
            // 
            this.autotxtDutyStation.ItemCount = 0;
            this.autotxtDutyStation.Location = new System.Drawing.Point(850, 66);
            this.autotxtDutyStation.Name = "autotxtDutyStation";
            this.autotxtDutyStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtDutyStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtDutyStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtDutyStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtDutyStation.SelectAll = false;
            this.autotxtDutyStation.SelectItem = null;
            this.autotxtDutyStation.SelectValue = null;
            this.autotxtDutyStation.Size = new System.Drawing.Size(118, 20);
            this.autotxtDutyStation.TabIndex = 262;
            this.autotxtDutyStation.TriggersEnabled = true;
            // 
            // autoOffice
            // 
            this.autoOffice.ItemCount = 0;
            this.autoOffice.Location = new System.Drawing.Point(670, 66);
            this.autoOffice.Name = "autoOffice";
            this.autoOffice.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOffice.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOffice.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true) });
            this.autoOffice.SelectAll = false;
            this.autoOffice.SelectItem = null;
            this.autoOffice.SelectValue = null;
            this.autoOffice.Size = new System.Drawing.Size(117, 20);
            this.autoOffice.TabIndex = 261;
            this.autoOffice.TriggersEnabled = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(796, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 259;
            this.labelControl4.Text = "转运中心:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(628, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 257;
            this.labelControl1.Text = "寄件省:";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(261, 24);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(208, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "类别状态:";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(119, 91);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "清空";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(604, 48);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最近处理人";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(670, 45);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 8;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(402, 69);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "优先级";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(455, 66);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 11;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 69);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 45);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 5;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 123);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemButtonEdit1, this.gccbComplaintType, this.gccbBusinessTypeCode, this.gccbComplaintSource, this.gccbBusinessBigProblemId, this.gccbBusinessSmallProblemId, this.gccbStateId, this.gccbLastReplayStation, this.gccbPriorLevel, this.gccbComplaintCount, this.gccbRegisStationCode, this.gcbbReminders,this.rpiDecisionResult});
            this.gridControl2.Size = new System.Drawing.Size(1000, 581);
            this.gridControl2.TabIndex = 181;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colJobNo,
            this.colID,
            this.colOrderNo,
            this.colDecisionResult,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colComplaintType,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colStateId,
            this.colCompleteTime,
            this.colBusinessTypeCode,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colOfficeName,
            this.colReminders,
            this.colLastReplyStationCode,
            this.colLastReplyStationType});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);

            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "ComplaintStateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最近处理人";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 1;
            this.colLastReplayStation.Width = 70;
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "投诉状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "ComplaintStateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 3;
            this.colJobNo.Width = 100;
            // 
            // colID
            // 
            this.colID.Caption = "colID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.MinWidth = 80;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Width = 80;

            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "判责结果";
            this.colDecisionResult.ColumnEdit = this.rpiDecisionResult;
            this.colDecisionResult.FieldName = "DecisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible =true;
            this.colDecisionResult.VisibleIndex = 4;
            // 
            // rpiDecisionResult
            // 
            this.rpiDecisionResult.AutoHeight = false;
            this.rpiDecisionResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiDecisionResult.Name = "rpiDecisionResult";
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉频次";
            this.colComplaintCount.FieldName = "EvaluateResult";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 18;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "ComplaintLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 8;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 6;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "投诉来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 19;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "大类问题";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 9;
            this.colBusinessBigProblemId.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "小类问题";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 10;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉网点";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 13;
            this.colBeComplaintStationCode.Width = 150;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉网点";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 14;
            this.colBeComplaintStationName.Width = 150;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 15;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理员";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 16;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "下单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "OrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 17;
            this.colPointOrderTime.Width = 130;
            // 
            // colStateId
            // 
            this.colStateId.Caption = "colStateId";
            this.colStateId.FieldName = "ComplaintStateId";
            this.colStateId.Name = "colStateId";
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "办结时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 20;
            this.colCompleteTime.Width = 130;
            // 
            // colBusinessTypeCode
            // 
            this.colBusinessTypeCode.Caption = "业务类型";
            this.colBusinessTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colBusinessTypeCode.FieldName = "BusinessTypeCode";
            this.colBusinessTypeCode.Name = "colBusinessTypeCode";
            this.colBusinessTypeCode.OptionsColumn.AllowEdit = false;
            this.colBusinessTypeCode.OptionsColumn.ReadOnly = true;
            this.colBusinessTypeCode.Width = 66;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "投诉人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 11;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "投诉网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "ComplaintStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 12;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colOfficeName
            // 
            this.colOfficeName.Caption = "寄件省";
            this.colOfficeName.FieldName = "OfficeName";
            this.colOfficeName.MaxWidth = 130;
            this.colOfficeName.MinWidth = 100;
            this.colOfficeName.Name = "colOfficeName";
            this.colOfficeName.OptionsColumn.AllowEdit = false;
            this.colOfficeName.OptionsColumn.ReadOnly = true;
            this.colOfficeName.Visible = true;
            this.colOfficeName.VisibleIndex = 5;
            this.colOfficeName.Width = 100;
            //
            // colReminders
            // 
            this.colReminders.Caption = "进度提醒";
            this.colReminders.ColumnEdit = this.gcbbReminders;
            this.colReminders.FieldName = "DisplayReminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 7;
            this.colReminders.Width = 60;
            //
            // gcbbReminders
            // 
            this.gcbbReminders.AutoHeight = false;
            this.gcbbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcbbReminders.Name = "gcbbReminders";

            // colLastReplyStationCode
            // 
            this.colLastReplyStationCode.Caption = "最近处理网点";
            this.colLastReplyStationCode.FieldName = "LastReplyStationCode";
            this.colLastReplyStationCode.Name = "colLastReplyStationCode";
            // 
            // colLastReplyStationType
            // 
            this.colLastReplyStationType.Caption = "最近处理网点类型";
            this.colLastReplyStationType.FieldName = "Extend1";
            this.colLastReplyStationType.Name = "colLastReplyStationType";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // T_CRM_COMPLAINT_QueryForManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "T_CRM_COMPLAINT_QueryForManage";
            this.Size = new System.Drawing.Size(1000, 740);
            this.Load += new System.EventHandler(this.UcComplaintQueryForManageArea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiDecisionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 字段定义

        #region 布局控件

        /// <summary>
        /// Drives every data load through its LoadData delegate and owns the paging state.
        /// </summary>
        private PagerControl pagerControl1;
        /// <summary>
        /// Shared by the grid and the pager. Its Current row is what the operation button sends in
        /// ComplaintSelected.
        /// </summary>
        private BindingSource complaintProblemInfoBindingSource;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        private GridView gvComplaintProblem;
        private GridColumn colID;
        private GridColumn colOrderNo;
        private GridColumn colJobNo;
        private GridColumn colBusinessTypeCode;
        private GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private GridColumn colComplaintSourceId;
        private GridColumn colBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private GridColumn colComplaintTime;
        private GridColumn colPointOrderTime;
        private GridColumn colAcceptUserName;
        private GridColumn colStateId;
        /// <summary>
        /// Bound to ComplaintStateId; its button caption is chosen per row in
        /// gvComplaintProblem_CustomDrawCell.
        /// </summary>
        private GridColumn colOperation;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private GridColumn colComplaintState;
        private RepositoryItemLookUpEdit gccbStateId;
        private GridColumn colComplaintCount;
        protected LabelControl labelControl9;
        protected LookUpEdit cbbComplaintCount;
        protected LookUpEdit cbbComplaintSource;
        protected LookUpEdit cbbSmallProblem;
        protected LookUpEdit cbbBigProblem;
        protected LabelControl labelControl24;
        protected LabelControl lblBigProblem;
        protected SimpleButton btnSearch;
        protected TextEdit txtWaybillNum;
        protected LabelControl labelControl7;
        protected LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected LabelControl labelControl3;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected LabelControl lbComplaintTime;
        private GridColumn colCompleteTime;
        protected LookUpEdit cbbPriorLevel;
        protected LabelControl lbLastReplayStation;
        protected LookUpEdit cbbLastReplayStation;
        private SimpleButton btnReset;
        protected LabelControl lbPriorLevel;
        protected LookUpEdit cbbProcessCategory;
        protected LabelControl labelControl2;
        private GridColumn colRegisUserName;
        private GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        private GridColumn colOfficeName;
        private GridColumn colReminders;
        private RepositoryItemLookUpEdit gcbbReminders;
        private GridColumn colBeComplaintStationCode;
        private GridColumn colBeComplaintStationName;
        private GridColumn colLastReplyStationCode;
        /// <summary>
        /// Bound to Extend1, the value that InitStationType fills in and RowCellStyle reads.
        /// </summary>
        private GridColumn colLastReplyStationType;
        protected LabelControl labelControl1;
        protected LabelControl labelControl4;
        /// <summary>
        /// Tag holds the DataRowView picked from the list, or null when nothing has been picked
        /// since the last edit.
        /// </summary>
        private AutoCompleteTextBox autoOffice;
        private AutoCompleteTextBox autotxtDutyStation;
        private GridColumn colDecisionResult;
        private RepositoryItemLookUpEdit rpiDecisionResult;

        #endregion

        #endregion

    }
}
