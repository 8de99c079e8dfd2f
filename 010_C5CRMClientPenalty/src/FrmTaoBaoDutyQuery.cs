/*
 * Drives a query screen for complaint duty records. A filter panel builds a
 * ComplaintProblemDutyCriterion, a pager fetches one page at a time through PenaltyDao, and the
 * grid's lookup editors turn stored ids into names. The Criterion field is the shared state:
 * SetConditions replaces it from the controls, and it must run before the pager reload, export,
 * audit or refresh reads it. Load fills every lookup and creates the check-mark selection that
 * audit and export depend on. Each row's operation button is captioned and tagged from the user's
 * station type and the duty state, and a click opens the appeal-process form with that flag.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch.Dao;
using C5.CRM.Client.Ord.Dao;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using C5.Mdm.ServiceContract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using EnumHelper = NORRAREL.Framework.Utility.EnumHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract.Common;
using DevExpress.XtraEditors.ViewInfo;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract.Service;
using C5.CRM.Common.Dao;
using System.Data;
using C5.CRM.Common.Model;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 责任投诉信息查询  
    /// </summary>
    [View("/Penalty/FrmTaoBaoDutyQuery")]
    public partial class FrmTaoBaoDutyQuery : FrmBase
    {
        #region 全局变量
        //构建查询对象
        ComplaintProblemDutyCriterion Criterion = new ComplaintProblemDutyCriterion();
        /// <summary>
        /// Row taken from the grid's focused row when an operation button is clicked; it is handed
        /// to FrmDutyAppealProcess both as constructor argument and to ShowEdit.
        /// </summary>
        private ComplaintProblemDutyInfo CurrentComplaint;

        /// <summary>
        /// Check-mark selection over gridView5, created in Initialize; it stays null until Load has
        /// run, and SelectCheckbox, btnAudit_Click and btnExport_Click all use it.
        /// </summary>
        GridCheckMarksSelection _selection;

        /// <summary>
        /// Map from function-right key to granted flag for this view's path, read once when the
        /// form object is built; Initialize consults it to decide whether btnUpdate is shown.
        /// </summary>
        readonly IDictionary<string, bool> _functionRight = AuthManager.HasFunctionRight("/Penalty/FrmTaoBaoDutyQuery");
        
        #endregion

        #region 构造方法
        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls only exist from
        /// then on; the designer itself already wires Load, the search, reset, export, audit,
        /// update and import buttons, cmbPenaltyType and RowCellStyle.
        /// </summary>
        public FrmTaoBaoDutyQuery()
        {
            InitializeComponent();
            // These two handlers form a cascade: a new complaint type reloads the big-problem
            // list, and a new big problem reloads the small-problem list.
            cmbComplaintName.EditValueChanged += cmbComplaintName_EditValueChanged;
            cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            // Binding the pager to the same BindingSource as gridControl5 lets each page returned
            // by pagerControl1_LoadData show up in the grid.
            pagerControl1.BindingSource = complaintProblemDutyInfoBindingSource;
            pagerControl1.LoadData +=pagerControl1_LoadData;
            gridView5.CustomDrawCell += gridView_CustomDrawCell;
            gbtnOperation.ButtonClick += gbtnOperation_ButtonClick;
        }
        #endregion

        private void LoadForm(object sender, EventArgs e)
        {
            // Skipping in design mode keeps the designer from running Initialize, which calls
            // lookup services.
            if (DesignMode) return;
            Initialize();
            // Runs after Initialize so the check-mark column added there is covered too; the
            // designer's ascending sort on the waybill column is cleared by it.
            SetGridViewSort();
        }

        #region 代码事件
        private void cmbComplaintName_EditValueChanged(object sender, EventArgs e)
        {
            //加载问题类件
            int complaintType = 0;
            // A null result means no complaint type is chosen, and 0 is then passed on as the
            // type.
            var lookup = ConvertToQuestionMark.ConvertEditValueToInt(cmbComplaintName);
            if (lookup != null) complaintType = lookup.Value;
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.TBRealBack, complaintType, true);
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Columns are cleared first; when the big-problem value is null the method stops there
            // and InitSmallType is not called, so no small-problem list is rebuilt.
            cmbSmallProblem.Properties.Columns.Clear();
            if (cmbBigProblem.EditValue != null)
            {
                // The big-problem id is passed as its string form, which InitSmallType uses to
                // pick the small problems to offer.
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, cmbBigProblem.EditValue.ToString());
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            #region 画面合法性检查

            // Validation runs in this order: at least one of the four date ranges must have some
            // text, then each range must be filled on both ends or on neither. An editor counts as
            // set when its Text is non-empty, so a cleared editor means that range is not used.
            if ((string.IsNullOrEmpty(dtComplaintStartDate.Text) && string.IsNullOrEmpty(dtComplaintEndDate.Text)) &&
                (string.IsNullOrEmpty(dtCompliantProcessStartDate.Text)
                 && string.IsNullOrEmpty(dtCompliantProcessEndDate.Text)) && string.IsNullOrEmpty(dtPenaltyStartTime.Text) && string.IsNullOrEmpty(dtPenaltyEndTime.Text)
                 && string.IsNullOrEmpty(dtVerifyStartTime.Text) && string.IsNullOrEmpty(dtVerifyEndTime.Text))
            {
                // Because the checks form an else-if chain, only the first failing rule's message
                // is shown and no query is made.
                CommonUI.ShowMessageBox("投诉时间、申请完结时间、考核时间、审核时间查询条件不能同时为空！");
            }

            else if (((string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text)) || (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && string.IsNullOrEmpty(dtComplaintEndDate.Text))))
            {
                // One end filled and the other empty is rejected for the complaint range; the
                // three following branches apply the same rule to the other ranges.
                CommonUI.ShowMessageBox("投诉时间查询条件不正确！");
            }
            else if (((string.IsNullOrEmpty(dtCompliantProcessStartDate.Text) && !string.IsNullOrEmpty(dtCompliantProcessEndDate.Text)) || (!string.IsNullOrEmpty(dtCompliantProcessStartDate.Text) && string.IsNullOrEmpty(dtCompliantProcessEndDate.Text))))
            {
                CommonUI.ShowMessageBox("申请完结时间查询条件不正确！");
            }
            else if (((string.IsNullOrEmpty(dtPenaltyStartTime.Text) && !string.IsNullOrEmpty(dtPenaltyEndTime.Text)) || (!string.IsNullOrEmpty(dtPenaltyStartTime.Text) && string.IsNullOrEmpty(dtPenaltyEndTime.Text))))
            {
                CommonUI.ShowMessageBox("考核时间查询条件不正确！");
            }
            else if (((string.IsNullOrEmpty(dtVerifyStartTime.Text) && !string.IsNullOrEmpty(dtVerifyEndTime.Text)) || (!string.IsNullOrEmpty(dtVerifyStartTime.Text) && string.IsNullOrEmpty(dtVerifyEndTime.Text))))
            {
                CommonUI.ShowMessageBox("审核时间查询条件不正确！");
            }
            else
            {
                //申请起止时间不能超过31天
                if (!string.IsNullOrEmpty(dtCompliantProcessStartDate.Text) && !string.IsNullOrEmpty(dtCompliantProcessEndDate.Text))
                {
                    // The displayed text is parsed back with Convert.ToDateTime; only the process,
                    // penalty and verify ranges get a 31-day limit here, while the complaint range
                    // has no span check in this method.
                    var startTime = Convert.ToDateTime(dtCompliantProcessStartDate.Text);
                    var endTime = Convert.ToDateTime(dtCompliantProcessEndDate.Text);
                    // The test is strictly greater, so with a start at a day's 00:00 an end
                    // exactly 31 days later passes, while one second later is rejected.
                    if (endTime > startTime.AddDays(31))
                    {
                        CommonUI.ShowMessageBox("申请完结起始截止时间不能超过31天！");
                        // Returning here skips SetConditions, so Criterion and the grid keep the
                        // previous search.
                        return;
                    }
                }
                //考核时间也不能超31天
                if (!string.IsNullOrEmpty(dtPenaltyStartTime.Text) && !string.IsNullOrEmpty(dtPenaltyEndTime.Text))
                {
                    var startTime = Convert.ToDateTime(dtPenaltyStartTime.Text);
                    var endTime = Convert.ToDateTime(dtPenaltyEndTime.Text);
                    if (endTime > startTime.AddDays(31))
                    {
                        CommonUI.ShowMessageBox("考核起始截止时间不能超过31天！");
                        return;
                    }
                }
                //审核时间也不能超31天
                if (!string.IsNullOrEmpty(dtVerifyStartTime.Text) && !string.IsNullOrEmpty(dtVerifyEndTime.Text))
                {
                    var startTime = Convert.ToDateTime(dtVerifyStartTime.Text);
                    var endTime = Convert.ToDateTime(dtVerifyEndTime.Text);
                    if (endTime > startTime.AddDays(31))
                    {
                        CommonUI.ShowMessageBox("审核起始截止时间不能超过31天！");
                        return;
                    }
                }
            #endregion

                // Order matters: SetConditions swaps in a new Criterion before the reload, so the
                // pager's LoadData handler reads the new filters rather than the old ones.
                ShowProgress("查询中，请稍候……");
                //设置查询条件
                SetConditions();
                //重新加载数据
                pagerControl1.ReLoadData();

                // Closes the progress display opened before the reload.
                HideProgress();
            }
        }


        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset; Criterion and the rows shown stay as they were until
            // the next search.
            ResetConditions();
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Pager callback: fetches one page for the current Criterion, fills each row's
            // satisfaction name, and returns the rows while reporting the total through the out
            // parameter. Any exception is shown through HandleUIException and the pager gets null
            // with a total of 0.
            try
            {
                // The designer starts the pager at PageIndex 1 with PageSize 15, so the first call
                // asks for page 1 of 15 rows.
                PageData<ComplaintProblemDutyInfo> pageData = PenaltyDao.Instance.RetrieveComplaintDuties(pageIndex, pageSize, Criterion);
                // Must run before the rows are returned because colReturnMyd is bound to
                // ReturnResolvedStatusName and has no lookup editor to translate the numeric
                // status.
                InitReturnMydValue(pageData.DataBody);
                totalRecords = pageData.TotalRecords;
                
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // The out parameter has to be assigned on every path; the catch falls through to here.
            totalRecords = 0;
            return null;
        }


        #region <<< 满意结果赋值 >>>
        /// <summary>
        /// Translates the numeric ReturnResolvedStatus into a display name in place; a null or
        /// empty list is left untouched. The pairs match SetConditions, where picking 满意 searches
        /// for 11 and 21 and picking 不满意 for 12 and 22.
        /// </summary>
        private void InitReturnMydValue(IList<ComplaintProblemDutyInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var duty in list)
                {
                    // Example: a row with status 22 shows 不满意, one with 21 shows 满意, and one with
                    // 20 or 5 falls to the last branch and shows 无.
                    if (duty.ComplaintProblem.ReturnResolvedStatus == 11 ||
                        duty.ComplaintProblem.ReturnResolvedStatus == 21)
                    {
                        duty.ComplaintProblem.ReturnResolvedStatusName = "满意";
                    }
                    else if (duty.ComplaintProblem.ReturnResolvedStatus == 12 ||
                        duty.ComplaintProblem.ReturnResolvedStatus == 22)
                    {
                        duty.ComplaintProblem.ReturnResolvedStatusName = "不满意";
                    }
                    else
                    {
                        duty.ComplaintProblem.ReturnResolvedStatusName = "无";
                    }
                }
            }
        }
        #endregion



        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // All lookup setup after this line shares one try block, so an exception in an earlier
            // step leaves the later steps, including the creation of _selection, undone for this
            // form.
            GridViewHelper.Readonly(gridView5);

            try
            {
                // Fills the handler lookup whose EditValue becomes ProcessUserCode in
                // SetConditions.
                CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbProcessUserCode);
                //初始化投诉类型
                Util.InitTBComplaintType(cmbComplaintName);
                //投诉类型
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));
                //责任状态
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                // Repository items turn the ids stored in grid columns into names; gcbbStation is
                // shared by the station-name, process-station, register-station and
                // management-area columns.
                CrmComboBoxHelper.InitBigType(gcbbBigProblem);
                CrmComboBoxHelper.InitSmallType(gcbbSmallProblem);
                MdmGridLookUpEditHelper.InitStation(gcbbStation);
                //添加区域
                MdmGridLookUpEditHelper.InitDistrict(gcbbProvCode);
                //责任类型
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(DutyType));
                //投诉标量
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintScalar, typeof(ComplaintScalar));
                //申诉类型
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(TaobaoFirstAppealType));
                // The filter lookup starts on the first-appeal enum, but the grid column keeps
                // this binding while cmbPenaltyType_EditValueChanged may rebind the filter later.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAppealType, typeof(TaobaoFirstAppealType));
                //投诉时间
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
                // The clear button lets the user empty a date editor, which the search validation
                // then treats as an unused range.
                dtComplaintStartDate.Properties.ShowClear = true;
                dtComplaintEndDate.Properties.ShowClear = true;
                //考核时间
                dtPenaltyStartTime.Properties.ShowClear = true;
                dtPenaltyEndTime.Properties.ShowClear = true;

                //账单时间
                new DateEditTimeController(dtBillStartDate, dtEndStartDate, 1, 3);
                //考核类型绑定
                InitPenaltyType();
                // InitPenaltyType, called just above, selects row 0, moving cmbPenaltyType to -1;
                // through cmbPenaltyType_EditValueChanged that rebinds cmbAppealType to the
                // second-appeal enum, replacing the first-appeal binding made earlier in this
                // method.
                InitComplaintPenaltyType();
                //总部导出责任承担人
                if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                {
                    // Users whose StationId is not the head station code cannot pick register
                    // stations, so txtRegisterStationList.Tag stays null and SetConditions filters
                    // on the user's own station.
                    btnRegisterSelectStation.Enabled = false;
                }



                // The selection adds a check column; moving it to index 0 puts it ahead of the
                // operation column, and btnExport_Click restores that position after hiding it.
                _selection = new GridCheckMarksSelection(gridView5);
                _selection.CheckMarkColumn.VisibleIndex = 0;

                // Hidden by default; it becomes visible only for a HEAD station type whose rights
                // map contains CustomerManager set to true, so an empty or null map keeps it
                // hidden.
                btnUpdate.Visible = false;
                //总部修改
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    if (_functionRight != null && _functionRight.Count > 0)
                    {
                        if (_functionRight.ContainsKey(SecurityFunctionRights.CustomerManager) &&
                            _functionRight[SecurityFunctionRights.CustomerManager])
                        {
                            btnUpdate.Visible = true;
                        }
                    }
                }
                //满意结果/加时类型
                InitReturnMyd();
                // These lists must be filled before SetConditions runs: it reads
                // cmbAddTimeType.EditValue with ToString and the checked items of the other lists.
                InitAddTimeType();
                InitComplaintCount();
                InitComplaintSignType(cbbComplaintSignType);
                InitStationDutyStatus(cmbLiabilityState);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 初始化投诉责任信息考核类型combox上。
        /// </summary>
        private void InitComplaintPenaltyType()
        {
            // Builds a three-row table, -1 全部, 0 and 1, with an int id column, so EditValue is an
            // int that SetConditions can cast.
            this.cmbComplaintPenaltyType.Properties.Columns.Clear();
            LookUpColumnInfo col = new LookUpColumnInfo();
            col.FieldName = "PenaltyTypeName";
            col.Caption = "考核类别";
            this.cmbComplaintPenaltyType.Properties.Columns.Add(col);
            this.cmbComplaintPenaltyType.Properties.DisplayMember = "PenaltyTypeName";
            this.cmbComplaintPenaltyType.Properties.ValueMember = "PenaltyTypeID";

            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("PenaltyTypeID", typeof(int)));
            tbl.Columns.Add(new DataColumn("PenaltyTypeName", typeof(string)));
            DataRow drAll = tbl.NewRow();
            drAll["PenaltyTypeID"] = -1;
            drAll["PenaltyTypeName"] = "全部";
            tbl.Rows.Add(drAll);

            DataRow dr1 = tbl.NewRow();
            dr1["PenaltyTypeID"] = 0;
            dr1["PenaltyTypeName"] = "语音考核";
            tbl.Rows.Add(dr1);
            DataRow dr2 = tbl.NewRow();
            dr2["PenaltyTypeID"] = 1;
            dr2["PenaltyTypeName"] = "短信考核";
            tbl.Rows.Add(dr2);

            this.cmbComplaintPenaltyType.Properties.DataSource = tbl;
            // Selecting row 0 leaves EditValue at -1; SetConditions copies this value into
            // ReturnResolvedStatus as is, including -1 for 全部, unlike cmbPenaltyType where -1
            // means no filter.
            this.cmbComplaintPenaltyType.ItemIndex = 0;
        }










        /// <summary>
        /// 设置排序
        /// </summary>
        private void SetGridViewSort()
        {
            // Every column, including the check-mark column, loses its sort unless its caption is
            // exactly 投诉时间; gComplaintTime is the column with that caption, so its sort state is
            // left as it is.
            for (int i = 0; i < gridView5.Columns.Count; i++)
            {
                if (!gridView5.Columns[i].Caption.Equals("投诉时间"))
                {
                    gridView5.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;

                }
            }
        }
        /// <summary>
        /// The table rows are -1 全部 plus 60, 50 and 70. SetConditions treats -1 as no DutyType
        /// filter, btnUpdate_Click refuses -1, and cmbPenaltyType_EditValueChanged picks the
        /// appeal-type list by whether the value is 50.
        /// </summary>
        private void InitPenaltyType()
        {
            cmbPenaltyType.Properties.Columns.Clear();
            LookUpColumnInfo col = new LookUpColumnInfo();
            col.FieldName = "TypeName";
            col.Caption = "";
            cmbPenaltyType.Properties.Columns.Add(col);
            cmbPenaltyType.Properties.DisplayMember = "TypeName";
            cmbPenaltyType.Properties.ValueMember = "TypeId";

            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("TypeId", typeof(int)));
            tbl.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow drAll = tbl.NewRow();
            drAll["TypeId"] = -1;
            drAll["TypeName"] = "全部";
            tbl.Rows.Add(drAll);
            DataRow drCancel = tbl.NewRow();
            drCancel["TypeId"] = 60;
            drCancel["TypeName"] = "二次申诉考核";
            tbl.Rows.Add(drCancel);
            DataRow drPunish = tbl.NewRow();
            drPunish["TypeId"] = 50;
            drPunish["TypeName"] = "首次有效考核";
            tbl.Rows.Add(drPunish);
            DataRow drNoPunish = tbl.NewRow();
            drNoPunish["TypeId"] = 70;
            drNoPunish["TypeName"] = "驿站保护期免考核";
            tbl.Rows.Add(drNoPunish);
            cmbPenaltyType.Properties.DataSource = tbl;
            // ItemIndex 0 gives EditValue -1, so the (int) casts elsewhere find an int rather than
            // null.
            cmbPenaltyType.ItemIndex = 0;
        }
        #endregion

        #region 设置条件
        /// <summary>
        /// 设置条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh criterion on each call keeps filters from an earlier search from carrying
            // over; every caller (search, export, audit, update, refresh) rebuilds it from the
            // controls.
            Criterion = new ComplaintProblemDutyCriterion();
            Criterion.ComplaintProblemCriterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(txtJobNo);
            // The bill number is taken from the raw Text, while the waybill goes through
            // ConvertControlText.
            Criterion.ComplaintDutyCriterion.BillNo = txtBillNo.Text;
            Criterion.ComplaintProblemCriterion.ComplaintType = ConvertToQuestionMark.ConvertEditValueToInt(cmbComplaintName);

            // Tag holds the List<string> of station codes picked through btnRegisterSelectStation;
            // ResetConditions sets it back to null, which brings back the own-station filter
            // below.
            if (txtRegisterStationList.Tag != null)
            {
                Criterion.ComplaintProblemCriterion.Extend6 = (List<string>)txtRegisterStationList.Tag;
            }
            else
            {
                // Without a picked list the search is limited to the logged-in user's station as
                // register station.
                Criterion.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }

            // All the filters inside this block apply only when waybill, order number and bill
            // number are all blank; typing a waybill or bill number therefore searches by it
            // together with complaint type and register station only.
            if (string.IsNullOrWhiteSpace(Criterion.ComplaintProblemCriterion.WaybillNo) &&
                string.IsNullOrWhiteSpace(Criterion.ComplaintProblemCriterion.OrderNo) &&
                string.IsNullOrWhiteSpace(Criterion.ComplaintDutyCriterion.BillNo))
            {
                // When the handler lookup has no value, no handler filter is set.
                Criterion.ComplaintDutyCriterion.ProcessUserCode = cbbProcessUserCode.EditValue == null ? null : cbbProcessUserCode.EditValue.ToString();
                Criterion.ComplaintProblemCriterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbBigProblem);
                Criterion.ComplaintProblemCriterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbSmallProblem);
                Criterion.ComplaintDutyCriterion.RegisterStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtCompliantProcessStartDate);
                // End editors go through ConvertDateEditValueToLastTimeOfDay, while start editors
                // use ConvertDateEditValue; the same pattern repeats for the complaint, penalty
                // and verify ranges below.
                Criterion.ComplaintDutyCriterion.RegisterEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtCompliantProcessEndDate);
                Criterion.ComplaintDutyCriterion.AppealType = ConvertToQuestionMark.ConvertEditValueToInt(cmbAppealType);
                // The duty-station list picked through btnSelectDutyStation is sent only when one
                // was chosen; otherwise Extend7 keeps the fresh criterion's value.
                if (txtDutyStationList.Tag != null)
                {
                    Criterion.ComplaintDutyCriterion.Extend7 = (List<string>)txtDutyStationList.Tag;

                }

                //多选投诉次数
                if (!string.IsNullOrEmpty(ccbComplaintCount.Text))
                {
                    // Each checked count is added to the list, and the >=3 item, whose value is 3,
                    // also sets the single ComplaintCount to 3. Example: checking 1 and >=3 gives
                    // the list [1, 3] and ComplaintCount 3.
                    Criterion.ComplaintProblemCriterion.ComplaintCountList = new List<int>();
                    foreach (CheckedListBoxItem item in ccbComplaintCount.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            if (item.Value.ToString() == "3")
                            {
                                Criterion.ComplaintProblemCriterion.ComplaintCount = 3;
                                Criterion.ComplaintProblemCriterion.ComplaintCountList.Add(3);
                            }
                            else
                            {
                                Criterion.ComplaintProblemCriterion.ComplaintCountList.Add(Convert.ToInt32(item.Value));
                            }
                        }

                    }
                    // If the text was non-empty but nothing was checked, the list goes back to
                    // null so no count filter is sent.
                    if (!Criterion.ComplaintProblemCriterion.ComplaintCountList.Any())
                    {
                        Criterion.ComplaintProblemCriterion.ComplaintCountList = null;
                    }
                   
                }
                

                Criterion.ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                Criterion.ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                Criterion.ComplaintDutyCriterion.ProcessStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtPenaltyStartTime);
                Criterion.ComplaintDutyCriterion.ProcessEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtPenaltyEndTime);
                Criterion.ComplaintDutyCriterion.VerifyStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtVerifyStartTime);
                Criterion.ComplaintDutyCriterion.VerifyEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtVerifyEndTime);
                // The cast expects an int EditValue, which InitPenaltyType ensures; -1 (全部) leaves
                // DutyType unset, while 50, 60 or 70 filter on that duty type.
                if ((int)cmbPenaltyType.EditValue != -1)
                {
                    Criterion.ComplaintDutyCriterion.DutyType = (int)cmbPenaltyType.EditValue;
                }
                // The value of the lookup filled by InitComplaintPenaltyType: -1, 0 or 1.
                Criterion.ComplaintProblemCriterion.ReturnResolvedStatus = (int)cmbComplaintPenaltyType.EditValue;

               
                if (!String.IsNullOrEmpty(cmbReturnMyd.Text))
                {
                    // Each of the three checkable items stands for a group of stored statuses: 11
                    // expands to 11 and 21, 12 to 12 and 22, and 20 to 20, 5, 10, 23 and 24.
                    // Example: checking 满意 and 无 sends [11, 21, 20, 5, 10, 23, 24].
                    Criterion.ComplaintProblemCriterion.ReturnMydList = new List<int>();
                    foreach (CheckedListBoxItem item in cmbReturnMyd.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            if (item.Value.ToString() == "11")
                            {
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(11);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(21);
                            }
                            if (item.Value.ToString() == "12")
                            {
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(12);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(22);
                            }
                            if (item.Value.ToString() == "20")
                            {
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(20);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(5);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(10);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(23);
                                Criterion.ComplaintProblemCriterion.ReturnMydList.Add(24);
                            }
                        }
                    
                    }

                    // An empty list is replaced by null, so unchecked items mean no satisfaction
                    // filter.
                    if (!Criterion.ComplaintProblemCriterion.ReturnMydList.Any())
                    {
                        Criterion.ComplaintProblemCriterion.ReturnMydList = null;
                    }
                }
              
                // InitAddTimeType selects row 0 so EditValue is never null at first; the int value
                // is sent as text, so 全部 becomes "-1" and choosing 2 sends "2".
                Criterion.ComplaintDutyCriterion.LhReceiveSendDay = cmbAddTimeType.EditValue.ToString();

                //终端投诉标识

                if (!String.IsNullOrEmpty(cbbComplaintSignType.Text))
                {
                    // Terminal-type codes are sent as the strings stored by InitComplaintSignType,
                    // one per checked item.
                    Criterion.ComplaintProblemCriterion.TerminalSignTypeList = new List<string>();
                    foreach (CheckedListBoxItem item in cbbComplaintSignType.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            Criterion.ComplaintProblemCriterion.TerminalSignTypeList.Add(item.Value.ToString());
                        }
                    }

                    if (!Criterion.ComplaintProblemCriterion.TerminalSignTypeList.Any())
                    {
                        Criterion.ComplaintProblemCriterion.TerminalSignTypeList = null;
                    }
                }

                if (!String.IsNullOrEmpty(cmbLiabilityState.Text))
                {
                    // Duty states are sent as the int values from InitStationDutyStatus; none
                    // checked leads to null below, meaning no state filter.
                    Criterion.ComplaintDutyCriterion.StateIdList = new List<int>();
                    foreach (CheckedListBoxItem item in cmbLiabilityState.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            Criterion.ComplaintDutyCriterion.StateIdList.Add(Convert.ToInt32(item.Value));
                        }
                    }

                    if (!Criterion.ComplaintDutyCriterion.StateIdList.Any())
                    {
                        Criterion.ComplaintDutyCriterion.StateIdList = null;
                    }
                }

            }
        }

        #endregion

        private void gridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colors are chosen by column Name strings, so renaming colDutyType, colComplaintType
            // or colStationDutyStatus in the designer would stop them matching.
            ColorHelper.SetRowCellStyle(e, "colDutyType", "colComplaintType", "colStationDutyStatus", null, gridView5);
        }

        #region 重置条件
        /// <summary>
        /// 重置条件
        /// </summary>
        private void ResetConditions()
        {
            txtJobNo.Text = string.Empty;
            // ItemIndex 0 selects each lookup's first row; for cmbComplaintName that also raises
            // its EditValueChanged handler, which rebuilds the big-problem list.
            cmbBigProblem.ItemIndex = 0;
            cmbSmallProblem.ItemIndex = 0;
            cmbComplaintName.ItemIndex = 0;

            dtCompliantProcessStartDate.Text = string.Empty;
            dtCompliantProcessEndDate.Text = string.Empty;

            dtPenaltyStartTime.Text = string.Empty;
            dtPenaltyEndTime.Text = string.Empty;
            // The complaint and bill date pairs are handed to new DateEditTimeController instances
            // with the same arguments as in Initialize, while the process and penalty pairs are
            // simply emptied.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
            new DateEditTimeController(dtBillStartDate, dtEndStartDate, 1, 3);
            txtRegisterStationList.Text = string.Empty;
            // A null Tag tells SetConditions no station list was picked, so the register filter
            // falls back to the user's own station and no duty-station list is sent.
            txtRegisterStationList.Tag = null;
            txtDutyStationList.Text = string.Empty;
            txtDutyStationList.Tag = null;

            cmbAppealType.ItemIndex = 0;
            dtComplaintStartDate.Properties.ShowClear = true;
            dtComplaintEndDate.Properties.ShowClear = true;
            dtPenaltyStartTime.Properties.ShowClear = true;
            dtPenaltyEndTime.Properties.ShowClear = true;
            // Returning to -1 also makes cmbPenaltyType_EditValueChanged rebind the appeal-type
            // list to the second-appeal enum.
            cmbPenaltyType.ItemIndex = 0;
            cmbComplaintPenaltyType.ItemIndex = 0;

            cmbReturnMyd.SelectionStart = 0;
            // Unchecking every item means SetConditions adds no satisfaction statuses; the same is
            // done for the count, terminal-type and duty-state lists below.
            foreach (CheckedListBoxItem item in cmbReturnMyd.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            cmbAddTimeType.ItemIndex = 0;

            ccbComplaintCount.SelectionStart = 0;
            foreach (CheckedListBoxItem item in ccbComplaintCount.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            cbbComplaintSignType.SelectionStart = 0;
            foreach (CheckedListBoxItem item in cbbComplaintSignType.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            cmbLiabilityState.SelectionStart = 0;
            foreach (CheckedListBoxItem item in cmbLiabilityState.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            dtVerifyStartTime.Text = string.Empty;
            dtVerifyEndTime.Text = string.Empty;
        }
        #endregion

        #region 操作界面逻辑

        #region 代理事件
        /// <summary>
        /// 绘制表格中的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the operation column is handled; it is bound to ComplaintDuty.StateId, so
            // CellValue is the duty state. A HEAD user may process states 20, 100 and 30; a
            // management-area or region user only state 20. Every other state shows 查看 with Tag
            // false.
            if (e.Column == gcOperation)
            {
                // The cell's view info is cast to ButtonEditViewInfo, which holds for this column
                // because gbtnOperation is its editor.
                ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                //总部可处理所有责任申请  
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    // The is-int test guards the casts, so a null or non-int cell value falls to
                    // the 查看 branch.
                    if (e.CellValue is int && ((int)e.CellValue == 20 || (int)e.CellValue == 100 || (int)e.CellValue == 30))
                    {
                        viewInfo.Item.Buttons[0].Caption = "处理";
                        viewInfo.Item.Buttons[0].Tag = true;
                    }
                    else
                    {
                        viewInfo.Item.Buttons[0].Caption = "查看";
                        viewInfo.Item.Buttons[0].Tag = false;
                    }
                }
                    //区域或者大区经理只能响应待处理的申诉
                else
                      if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    if (e.CellValue is int && (int)e.CellValue == 20)
                    {
                        viewInfo.Item.Buttons[0].Caption = "处理";
                        viewInfo.Item.Buttons[0].Tag = true;
                    }
                    else
                    {
                        viewInfo.Item.Buttons[0].Caption = "查看";
                        viewInfo.Item.Buttons[0].Tag = false;
                    }
                }


            }
        }
        /// <summary>
        /// A Tag that is not a bool, as for station types the draw handler leaves alone, counts as
        /// false and opens the form without processing rights.
        /// </summary>
        private void gbtnOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                OpenDutyAppealProcess(e.Button.Tag is bool && (bool)e.Button.Tag);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 代理方法
        /// <summary>
        /// 打开责任申诉处理方法
        /// </summary>
        private void OpenDutyAppealProcess(bool canProcess)
        {
            // The row comes from the grid's focus, not from the event arguments.
            CurrentComplaint = gridView5.GetFocusedRow() as ComplaintProblemDutyInfo;
            //增加可处理标识
            var frmComplaint = new FrmDutyAppealProcess(CurrentComplaint, canProcess);
            frmComplaint.ShowEdit(CurrentComplaint);
        }
        #endregion

        #endregion

        #region 选择责任网点
        /// <summary>
        /// 选择责任网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            // The picker fills the memo; its Tag is then read by SetConditions as the duty-station
            // list.
            UcDownStationList.ShowStation(txtDutyStationList);
        }
        #endregion

        #region 登记网点选择
        private void btnSelectStation_Click(System.Object sender, System.EventArgs e)
        {
            // Wired in the designer to btnRegisterSelectStation; the memo's Tag becomes the
            // register-station list in SetConditions.
            UcDownStationList.ShowStation(txtRegisterStationList);
        }
        #endregion

        #region 导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Criterion is rebuilt from the controls without btnSearch's date checks, so the
            // export follows whatever the filters show at the click.
            SetConditions();

            // The check-mark and operation columns are hidden so they are left out of the exported
            // sheet, and shown again afterwards.
            _selection.CheckMarkColumn.Visible = false;
            gcOperation.Visible = false;
            ExeclUtil.ExportBestWith(gridView5);
            // The lambda calls ExprotComplaintDuties with the Criterion just built, so the export
            // covers all matching rows, not only the page on screen.
            ExeclUtil.Export("淘宝责任投诉", gridControl5, () => PenaltyDao.Instance.ExprotComplaintDuties(Criterion));
            gcOperation.Visible = true;
            _selection.CheckMarkColumn.Visible = true;
            // Puts the check column back at the front, ahead of the operation column.
            _selection.CheckMarkColumn.VisibleIndex = 0;
        }
        #endregion

        /// <summary>
        /// 导入考核数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataExprot_Click(object sender, EventArgs e)
        {
            // Opens the import view by its path through the main window; when no main window is
            // found nothing happens.
            var frmMain = FrmMainParent.GetFrmMain;
            if (frmMain != null)
                frmMain.LoadView("/Penalty/FrmTaobaoDataImprot");
        }

        /// <summary>
        /// 获取选中行
        /// </summary>
        /// <returns></returns>
        private IList<ComplaintProblemDutyInfo> SelectCheckbox()
        {
            // Collects the checked rows in selection order; it returns null both when nothing is
            // checked and after an exception, and btnAudit_Click treats null as a request to audit
            // the whole query result.
            IList<ComplaintProblemDutyInfo> duties = new List<ComplaintProblemDutyInfo>();
            try
            {
                if (_selection.SelectedCount > 0)
                {
                    for (int i = 0; i < _selection.SelectedCount; i++)
                    {
                        var duty = _selection.GetSelectedRow(i) as ComplaintProblemDutyInfo;
                        duties.Add(duty);
                    }
                    return duties;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }
        /// <summary>
        /// Closing callback of the batch-audit dialog: reruns the query with the current filters.
        /// </summary>
        private void frmBatchAuditProcess_FrmBatchAuditProcessClosing()
        {
            SearchData();
        }
        /// <summary>
        /// Closing callback of the batch-money dialog, with the same rerun.
        /// </summary>
        private void frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing()
        {
            SearchData();
        }
        /// <summary>
        /// Rebuilds Criterion without the date checks of btnSearch_Click and refreshes the pager,
        /// so rows changed by a dialog show up.
        /// </summary>
        private void SearchData()
        {
            SetConditions();
            ShowProgress("请稍候...");
            pagerControl1.RefreshData();
            HideProgress();
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            #region 画面合法性检查
            // Criterion is rebuilt here, but the dialog below receives its own criterion built
            // from the bill date editors and the penalty type.
            SetConditions();
            try
            {

                // -1 is the 全部 row; a concrete duty type is required before batch editing.
                if ((int)cmbPenaltyType.EditValue == -1)
                {
                    CommonUI.ShowMessageBox("请选择考核类型！");
                    return;
                }
                // Any concrete type chosen in the list opens the batch money editor, using the bill
                // date range as both the bill and the registration range.
                if ((int) cmbPenaltyType.EditValue != -1)//罚款修改
                {
                    var comic = new ComplaintProblemDutyCriterion()
                    {
                        ComplaintDutyCriterion =
                        {
                            BillStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtBillStartDate),
                            BillEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtEndStartDate)
                        }
                    };

                    comic.ComplaintDutyCriterion.RegisterStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtBillStartDate);
                    comic.ComplaintDutyCriterion.RegisterEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtEndStartDate);
                    // Besides the date ranges, the selected duty type (50, 60 or 70) is the only
                    // filter passed to the dialog.
                    comic.ComplaintDutyCriterion.DutyType = (int)cmbPenaltyType.EditValue;
                    if (dtBillStartDate != null && dtEndStartDate != null)
                    {
                        // Only the ComplaintDutyCriterion part is handed over; the closing event
                        // reruns SearchData so the grid reflects edited amounts.
                        var frmbatchUpdateDutyMoney = new FrmBatchUpdateCaiNaioDutyMoney(comic.ComplaintDutyCriterion);
                        frmbatchUpdateDutyMoney.FrmBatchUpdateDutyMoneyClosing += frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing;
                        frmbatchUpdateDutyMoney.ShowDialog();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("请选择需要修改的考核数据");
                    }
                }
                else if ((int)cmbPenaltyType.EditValue == 30)//换成修改
                {

                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            #endregion

        }

        
        /// <summary>
        /// Returns true, after showing a message, when the list must be rejected, and false when
        /// every row passes. Both the complaint-time window and the state rules must pass.
        /// </summary>
        private static bool ValidateUpdateInfo(IList<ComplaintProblemDutyInfo> selectList)
        {
            var date = Convert.ToDateTime(CoreTime.GetSystemTime);
            // The first day of the current month is built by formatting the system time with day
            // 01 and parsing it back; the 20th of the month is built the same way below.
            var firstDate = Convert.ToDateTime(date.ToString("yyyy-MM-01 00:00:00"));
            // Before the 20th, complaints older than the first day two months back are rejected;
            // from the 20th on, the limit is the first day of the previous month. Example: on the
            // 10th of a month the cutoff is day 1 two months earlier; on the 25th it is day 1 of
            // the month before.
            if (Convert.ToDateTime(CoreTime.GetSystemTime) < Convert.ToDateTime(date.ToString("yyyy-MM-20 00:00:00")))
            {
                var tooOld = selectList.Where(
           i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-2)).ToList();
                if (tooOld.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                     
                    return true;
                }
               
            }
            else if (Convert.ToDateTime(CoreTime.GetSystemTime) >= Convert.ToDateTime(date.ToString("yyyy-MM-20 00:00:00")))
            {
                var tooOld = selectList.Where(
               i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-1)).ToList();
                if (tooOld.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                    return true;
                }
            }
            // Rows are locked when the state is 20 or lower, 40, 90 or 100, when the state is 80
            // or 30 with exactly one appeal, or when DutyType is 0; any one locked row rejects the
            // whole list.
            var locked = selectList.Where(
      i => i.ComplaintDuty.StateId <= 20 ||
          i.ComplaintDuty.StateId == 40 ||
          i.ComplaintDuty.StateId == 90 ||
          i.ComplaintDuty.StateId == 100 ||
          (i.ComplaintDuty.StateId == 80 && i.ComplaintDuty.AppealCount == 1) ||
          (i.ComplaintDuty.StateId == 30 && i.ComplaintDuty.AppealCount == 1) ||
          i.ComplaintDuty.DutyType == 0).ToList();
            if (locked.Count > 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择符合条件的考核数据进行修改！");
                return true;
            }

            return false;
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Criterion is rebuilt first because, when no rows are checked, the audit covers every
            // row matching the current filters.
            SetConditions();
            try
            {
                // Checked rows take precedence; the whole query result is used only when nothing
                // is checked.
                var selectList = SelectCheckbox();
                if (selectList != null && selectList.Count > 0)
                {
                    // A failed check returns before any dialog opens; the check has already shown
                    // its message.
                    if (ValidateAuditCondition(selectList)) return;
                    var frmAudit = new FrmBatchAuditProcess(selectList);
                    if (frmAudit.ShowDialog() == DialogResult.OK)
                    {
                        //清空选择条件
                        _selection.ClearSelection();
                        // After a confirmed audit the checks are cleared and the pager reloads
                        // with the Criterion set above.
                        pagerControl1.ReLoadData();
                    }
                }
                else
                {
                    // Fetches every matching row, not only the visible page, so the audit can span
                    // all pages.
                    IList<ComplaintProblemDutyInfo> list = PenaltyDao.Instance.ExprotTabaoComplaintDuties(Criterion);
                    if (list != null && list.Count > 0)
                    {
                        if (ValidateAuditCondition(list)) return;
                        var frmAudit = new FrmBatchAuditProcess(list);
                        // In this path the grid is refreshed through the dialog's closing event
                        // instead of its dialog result.
                        frmAudit.FrmBatchAuditProcessClosing += frmBatchAuditProcess_FrmBatchAuditProcessClosing;
                        frmAudit.ShowDialog();
                    }
                    else
                    {
                        // Shown when nothing is checked and the query also returns no rows.
                        CommonUI.ShowMessageBox("请选择需要审核的申诉信息");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Returns true after a message when the list fails: for a HEAD station type every row must
        /// be in state 20 or 100. Example: rows in states 20, 100 and 50 are rejected because of
        /// the 50. Other station types pass without any check.
        /// </summary>
        private static  bool ValidateAuditCondition(IList<ComplaintProblemDutyInfo> list)
        {
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                var notAuditable = list.Where(i => i.ComplaintDuty.StateId != 20 && i.ComplaintDuty.StateId != 100).ToList();
                if (notAuditable.Count > 0)
                {
                    CommonUI.ShowMessageBox("请选择符合条件的申诉信息");
                    return true;
                }
            }
            return false;
        }

        private void cmbPenaltyType_EditValueChanged(object sender, EventArgs e)
        {
            // Only 50 selects the first-appeal enum; every other value, including -1, 60 and 70,
            // binds the second-appeal enum, so the appeal-type choices follow the selected penalty
            // type.
            if ((int)cmbPenaltyType.EditValue == 50)
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(TaobaoFirstAppealType));
            }
            else
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(TaobaoSecondAppealType));
            }
        }
        #region 满意结果
        private void InitReturnMyd()
        {
            // Three checkable items, 11 满意, 12 不满意 and 20 无, each standing for a group of statuses
            // that SetConditions expands into ReturnMydList.
            cmbReturnMyd.Properties.Items.Clear();
            cmbReturnMyd.Properties.DisplayMember = "ReturnMydName";
            cmbReturnMyd.Properties.ValueMember = "ReturnMydId";
            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("ReturnMydId", typeof(int)));
            tbl.Columns.Add(new DataColumn("ReturnMydName", typeof(string)));

            DataRow dr1 = tbl.NewRow();
            dr1["ReturnMydId"] = 11;
            dr1["ReturnMydName"] = "满意";
            tbl.Rows.Add(dr1);
            DataRow dr2 = tbl.NewRow();
            dr2["ReturnMydId"] = 12;
            dr2["ReturnMydName"] = "不满意";
            tbl.Rows.Add(dr2);
            //添加无选项
            DataRow dr3 = tbl.NewRow();
            dr3["ReturnMydId"] = 20;
            dr3["ReturnMydName"] = "无";
            tbl.Rows.Add(dr3);
            cmbReturnMyd.Properties.DataSource = tbl;
            cmbReturnMyd.SelectionStart = 0;
        }
        #endregion
        /// <summary>
        /// 初始化加时类型
        /// </summary>
        private void InitAddTimeType()
        {
            // The ids are assigned as strings but the column is typed int, so the DataTable stores
            // ints; EditValue is thus -1 to 4, and SetConditions sends its string form, for
            // example "3".
            this.cmbAddTimeType.Properties.Columns.Clear();
            LookUpColumnInfo col = new LookUpColumnInfo();

            col.FieldName = "AddTimeTypeName";
            col.Caption = "加时类型";
            this.cmbAddTimeType.Properties.Columns.Add(col);
            this.cmbAddTimeType.Properties.DisplayMember = "AddTimeTypeName";
            this.cmbAddTimeType.Properties.ValueMember = "AddTimeTypeId";

            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("AddTimeTypeId", typeof(int)));
            tbl.Columns.Add(new DataColumn("AddTimeTypeName", typeof(string)));
            DataRow drAll = tbl.NewRow();
            drAll["AddTimeTypeId"] = "-1";
            drAll["AddTimeTypeName"] = "全部";
            tbl.Rows.Add(drAll);

            DataRow dr1 = tbl.NewRow();
            dr1["AddTimeTypeId"] = "0";
            dr1["AddTimeTypeName"] = "0";
            tbl.Rows.Add(dr1);

            DataRow dr2 = tbl.NewRow();
            dr2["AddTimeTypeId"] = "1";
            dr2["AddTimeTypeName"] = "1";
            tbl.Rows.Add(dr2);

            DataRow dr3 = tbl.NewRow();
            dr3["AddTimeTypeId"] = "2";
            dr3["AddTimeTypeName"] = "2";
            tbl.Rows.Add(dr3);

            DataRow dr4 = tbl.NewRow();
            dr4["AddTimeTypeId"] = "3";
            dr4["AddTimeTypeName"] = "3";
            tbl.Rows.Add(dr4);
            DataRow dr5 = tbl.NewRow();
            dr5["AddTimeTypeId"] = "4";
            dr5["AddTimeTypeName"] = "4";
            tbl.Rows.Add(dr5);
            this.cmbAddTimeType.Properties.DataSource = tbl;
            // Row 0 (全部, -1) is selected so EditValue is set before SetConditions calls ToString
            // on it.
            this.cmbAddTimeType.ItemIndex = 0;
        }

        #region 投诉次数
        private void InitComplaintCount()
        {
            // Values 1, 2 and 3, where 3 is shown as >=3 and SetConditions also turns it into
            // ComplaintCount 3.
            ccbComplaintCount.Properties.Items.Clear();
            ccbComplaintCount.Properties.DisplayMember = "TypeName";
            ccbComplaintCount.Properties.ValueMember = "TypeId";
            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("TypeId", typeof(int)));
            tbl.Columns.Add(new DataColumn("TypeName", typeof(string)));

            DataRow dr1 = tbl.NewRow();
            dr1["TypeId"] = 1;
            dr1["TypeName"] = "1";
            tbl.Rows.Add(dr1);
            DataRow dr2 = tbl.NewRow();
            dr2["TypeId"] = 2;
            dr2["TypeName"] = "2";
            tbl.Rows.Add(dr2);
            DataRow dr3 = tbl.NewRow();
            dr3["TypeId"] = 3;
            dr3["TypeName"] = ">=3";
            tbl.Rows.Add(dr3);

            ccbComplaintCount.Properties.DataSource = tbl;
            ccbComplaintCount.SelectionStart = 0;
        }
        #endregion

        #region 终端标识
        /// <summary>
        /// Static and parameterized, so it fills any CheckedComboBoxEdit; here it supplies five
        /// code and name pairs whose string codes go straight into TerminalSignTypeList.
        /// </summary>
        public static void InitComplaintSignType(DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEdit)
        {
            lookUpEdit.Properties.Items.Clear();
            lookUpEdit.Properties.DisplayMember = "ComplaintSignTypeName";
            lookUpEdit.Properties.ValueMember = "ComplaintSignType";
            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("ComplaintSignType", typeof(string)));
            tbl.Columns.Add(new DataColumn("ComplaintSignTypeName", typeof(string)));

            DataRow dr1 = tbl.NewRow();
            dr1["ComplaintSignType"] = "MMYZ";
            dr1["ComplaintSignTypeName"] = "妈妈驿站";
            tbl.Rows.Add(dr1);

            DataRow dr2 = tbl.NewRow();
            dr2["ComplaintSignType"] = "CNYZ";
            dr2["ComplaintSignTypeName"] = "菜鸟驿站";
            tbl.Rows.Add(dr2);

            DataRow dr3 = tbl.NewRow();
            dr3["ComplaintSignType"] = "ZTGRG";
            dr3["ComplaintSignTypeName"] = "自提柜";
            tbl.Rows.Add(dr3);

            DataRow dr4 = tbl.NewRow();
            dr4["ComplaintSignType"] = "XZ";
            dr4["ComplaintSignTypeName"] = "行者";
            tbl.Rows.Add(dr4);

            DataRow dr5 = tbl.NewRow();
            dr5["ComplaintSignType"] = "DWD";
            dr5["ComplaintSignTypeName"] = "点我达";
            tbl.Rows.Add(dr5);

            lookUpEdit.Properties.DataSource = tbl;
            lookUpEdit.SelectionStart = 0;
        }
        #endregion

        #region 责任状态
        /// <summary>
        /// Ten duty states from 10 to 100 in steps of 10, stored as ints; SetConditions sends the
        /// checked ones as StateIdList. The same numbers drive the operation-button rules (20, 30,
        /// 100) and the audit check (20, 100).
        /// </summary>
        public static void InitStationDutyStatus(DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEdit)
        {
            lookUpEdit.Properties.Items.Clear();
            lookUpEdit.Properties.DisplayMember = "StationDutyStatusName";
            lookUpEdit.Properties.ValueMember = "StationDutyStatusType";
            DataTable tbl = new DataTable();
            // The name column is declared before the type column, but the members are bound by
            // name, so column order does not affect display or value.
            tbl.Columns.Add(new DataColumn("StationDutyStatusName", typeof(string)));
            tbl.Columns.Add(new DataColumn("StationDutyStatusType", typeof(int)));

            DataRow dr1 = tbl.NewRow();
            dr1["StationDutyStatusType"] = 10;
            dr1["StationDutyStatusName"] = "等待网点确认";
            tbl.Rows.Add(dr1);

            DataRow dr2 = tbl.NewRow();
            dr2["StationDutyStatusType"] = 20;
            dr2["StationDutyStatusName"] = "申诉";
            tbl.Rows.Add(dr2);

            DataRow dr3 = tbl.NewRow();
            dr3["StationDutyStatusType"] = 30;
            dr3["StationDutyStatusName"] = "驳回申诉";
            tbl.Rows.Add(dr3);

            DataRow dr4 = tbl.NewRow();
            dr4["StationDutyStatusType"] = 40;
            dr4["StationDutyStatusName"] = "已撤销";
            tbl.Rows.Add(dr4);

            DataRow dr5 = tbl.NewRow();
            dr5["StationDutyStatusType"] = 50;
            dr5["StationDutyStatusName"] = "已确认";
            tbl.Rows.Add(dr5);

            DataRow dr6 = tbl.NewRow();
            dr6["StationDutyStatusType"] = 60;
            dr6["StationDutyStatusName"] = "超期确认";
            tbl.Rows.Add(dr6);

            DataRow dr7 = tbl.NewRow();
            dr7["StationDutyStatusType"] = 70;
            dr7["StationDutyStatusName"] = "强制确认";
            tbl.Rows.Add(dr7);

            DataRow dr8 = tbl.NewRow();
            dr8["StationDutyStatusType"] = 80;
            dr8["StationDutyStatusName"] = "调整金额";
            tbl.Rows.Add(dr8);

            DataRow dr9 = tbl.NewRow();
            dr9["StationDutyStatusType"] = 90;
            dr9["StationDutyStatusName"] = "同意申诉";
            tbl.Rows.Add(dr9);

            DataRow dr10 = tbl.NewRow();
            dr10["StationDutyStatusType"] = 100;
            dr10["StationDutyStatusName"] = "待总部审核";
            tbl.Rows.Add(dr10);
            lookUpEdit.Properties.DataSource = tbl;
            lookUpEdit.SelectionStart = 0;
        }
        #endregion
    }
}
