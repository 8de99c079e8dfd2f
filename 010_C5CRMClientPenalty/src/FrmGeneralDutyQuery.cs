/*
 * Drives a search screen for ordinary complaint duty records: filter controls are read into a
 * shared criterion, a pager fetches pages through PenaltyDao, and the grid shows and colours the
 * rows. LoadForm fills every lookup and checked list, sets button state from the user's station
 * type and rights, and creates the checkbox selection. Search, export, audit and update all use
 * that selection, so LoadForm must run before them. SetConditions rebuilds _criterion from the
 * controls, and the pager callback, the export callback and the batch audit and update all read
 * that snapshot. Audit and update act on the checked rows, or on the full unpaged result when none
 * are checked, after a validation pass that can block the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Penalty.Dao;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using System.Data;
using NORRAREL.Framework.Core.Log;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 普通投诉责任查询。
    /// </summary>
    [View("/Penalty/FrmGeneralDutyQuery")]
    public partial class FrmGeneralDutyQuery : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// Shared query state. SetConditions replaces it with a fresh instance built from the
        /// controls, and the pager callback, export, audit and update read it. Paging through
        /// results therefore keeps using the filters from the last rebuild, even if the controls
        /// have changed since.
        /// </summary>
        private ComplaintProblemDutyCriterion _criterion = new ComplaintProblemDutyCriterion();
        /// <summary>
        /// The row handed to the appeal dialog. Only OpenDutyAppealProcess sets it, from the
        /// focused grid row; the as cast leaves it null when the focused row is not a
        /// ComplaintProblemDutyInfo.
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo _currentComplaint = null;
        /// <summary>
        /// Function rights for this view, fetched once when the form is constructed. LoadForm shows
        /// the update button only when the CustomerManager key is present and true.
        /// </summary>
        private readonly IDictionary<string, bool> _functionRight = AuthManager.HasFunctionRight("/Penalty/FrmGeneralDutyQuery");
        /// <summary>
        /// Checkbox selection over gridView5, created in LoadForm. Export, audit and update
        /// dereference it, so they rely on LoadForm having run first.
        /// </summary>
        private GridCheckSelection _selection;
        /// <summary>
        /// FrmGeneralDutyQuery 构造方法
        /// </summary>
        public FrmGeneralDutyQuery()
        {
            // Creates the controls. The pager binding and event wiring below touch those controls,
            // so this call has to come first.
            this.InitializeComponent();

            // The pager and the grid share one binding source, so whatever pagerControl1_LoadData
            // returns is what the grid displays.
            pagerControl1.BindingSource = this.complaintProblemDutyInfoBindingSource;
            // Page fetching is delegated to pagerControl1_LoadData, which queries with the current
            // _criterion rather than reading the controls.
            pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // Changing the big problem rebuilds the small problem list for that big problem.
            this.cmbBigProblem.EditValueChanged += new EventHandler(this.cmbBigProblem_EditValueChanged);
            // Paints the operation button caption row by row; gbtnOperation_ButtonClick opens the
            // dialog for the focused row.
            gridView5.CustomDrawCell += gridView_CustomDrawCell;
            gbtnOperation.ButtonClick += gbtnOperation_ButtonClick;
        }
        #region 方法
        /// <summary>
        /// 加载普通投诉查询窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadForm(object sender, EventArgs e)
        {
            // Everything below calls services and AuthManager, so it runs only at run time and not
            // while the designer hosts the form.
            if (!this.DesignMode)
            {
                // 设置表格只读
                GridViewHelper.Readonly(this.gridView5);
                // One try covers the whole setup. A failing lookup therefore stops the remaining
                // steps and leaves later controls unfilled, and the exception goes to
                // HandleUIException.
                try
                {
                    // Fills the handler lookup that SetConditions reads as ProcessUserCode.
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(this.cbbProcessUserCode);
                    CrmComboBoxHelper.InitBigType(this.cmbBigProblem, BusinessType.PENALTY, 1, true);
                    EnumBindHelper.InitLookUpEdit(cmbComplaintScalar, typeof(ComplaintScalar));
                    // Lookups on repository items let the grid show names for ids stored in the
                    // rows, such as the duty state id shown in colStationDutyStatus.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));
                    CrmComboBoxHelper.InitBigType(gcbbBigProblem);
                    CrmComboBoxHelper.InitSmallType(gcbbSmallProblem);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                    // gcbbStation is the editor of four columns (management area, duty station
                    // name, process station and register station), so one station lookup serves
                    // all four.
                    MdmGridLookUpEditHelper.InitStation(gcbbStation);
                    MdmGridLookUpEditHelper.InitDistrict(gcbbProvCode);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(DutyType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintScalar, typeof(ComplaintScalar));
                    //初始化投诉日期控件
                    new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 31);

                    //初始化省份控件
                    MdmGridLookUpEditHelper.InitStation(gccbSendManagerArea);
                    // These send-side lookups serve the send columns, which btnExport_Click makes
                    // visible only while it exports.
                    MdmGridLookUpEditHelper.InitDistrict(gccbSendProv);

                    //初始化申诉类型
                    EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(GeneralFirstAppealType));
                    // cmbAppealType starts with the first-appeal types.
                    // cmbPenaltyDutyType_EditValueChanged later swaps its list when the duty type
                    // changes, while the grid column keeps the first-appeal names.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAppealType, typeof(GeneralFirstAppealType));

                    // Only users whose station id equals the head station code may pick register
                    // stations. For everyone else the memo keeps a null Tag, and SetConditions
                    // adds no register-station list.
                    if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                    {
                        this.btnSelectStation.Enabled = false;
                    }

                    //设置特定角色修改按钮可见
                    this.btnUpdate.Visible = false;
                    // btnUpdate appears only when both conditions hold: the station type is HEAD
                    // and the rights map has CustomerManager set to true. A missing key, a false
                    // value or an empty map keep it hidden.
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        if (_functionRight != null && _functionRight.Count > 0)
                        {
                            if (_functionRight.ContainsKey(SecurityFunctionRights.CustomerManager) && _functionRight[SecurityFunctionRights.CustomerManager])
                            {
                                this.btnUpdate.Visible = true;
                            }
                        }
                    }

                    //初始化投诉次数
                    InitComplaintCount();
                    InitComplaintSignType(cbbComplaintSignType);
                    // The checkbox column is built after the grid is made read-only and is placed
                    // first. btnExport_Click hides it and restores it at index 0.
                    _selection = new GridCheckSelection(gridView5);
                    _selection.CheckMarkColumn.VisibleIndex = 0;

                    //初始化考核类别
                    this.InitPenaltyType();
                    // Each of these lookups starts on its 全部 row, and the checked lists start with
                    // nothing checked; ResetConditions returns them to the same state.
                    this.InitPenaltyDutyType();
                    this.InitReturnMyd();
                    this.InitAddTimeType();
                    // Ten duty states offered as checkboxes; SetConditions turns the checked ones
                    // into StateIdList.
                    InitStationDutyStatus(cmbLiabilityState);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化考核类型
        /// </summary>
        private void InitPenaltyDutyType()
        {
            // Clears earlier columns, so calling this again does not add a second TypeName column.
            this.cmbPenaltyDutyType.Properties.Columns.Clear();

            DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            col.FieldName = "TypeName";
            col.Caption = "";// 此列属性要根据界面布局来确定，为空，表示不在界面展示。
            this.cmbPenaltyDutyType.Properties.Columns.Add(col);

            // The display text comes from TypeName, while EditValue is the int TypeId.
            // SetConditions unboxes that value directly to int.
            this.cmbPenaltyDutyType.Properties.DisplayMember = "TypeName";
            this.cmbPenaltyDutyType.Properties.ValueMember = "TypeId";
            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("TypeId", typeof(int)));
            _dt.Columns.Add(new DataColumn("TypeName", typeof(string)));

            // The -1 row means no duty-type filter. SetConditions assigns DutyType only when the
            // value is not -1, and the change handler treats -1 like any value other than first
            // appeal.
            DataRow row = _dt.NewRow();
            row["TypeId"] = -1;
            row["TypeName"] = "全部";
            _dt.Rows.Add(row);

            DataRow row2 = _dt.NewRow();
            row2["TypeId"] = (int)DutyTypeEnum.FIRST_APPEAL;
            row2["TypeName"] = "首次有效考核";
            _dt.Rows.Add(row2);

            DataRow row3 = _dt.NewRow();
            row3["TypeId"] = (int)DutyTypeEnum.SECOND_APPEAL;
            row3["TypeName"] = "二次申诉考核";
            _dt.Rows.Add(row3);

            DataRow row4 = _dt.NewRow();
            row4["TypeId"] = (int)DutyTypeEnum.FIRST_APPEAL_NO_DUTY;
            row4["TypeName"] = "驿站保护期免考核";
            _dt.Rows.Add(row4);

            this.cmbPenaltyDutyType.Properties.DataSource = _dt;
            // Starts on 全部, so a freshly opened form searches all duty types.
            this.cmbPenaltyDutyType.ItemIndex = 0;
        }

        /// <summary>
        /// 初始化考核类别
        /// </summary>
        private void InitPenaltyType()
        {
            // Cleared first so repeated calls keep a single PenaltyTypeName column.
            this.cmbPenaltyType.Properties.Columns.Clear();

            DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            col.FieldName = "PenaltyTypeName";
            col.Caption = "考核类别";
            this.cmbPenaltyType.Properties.Columns.Add(col);

            this.cmbPenaltyType.Properties.DisplayMember = "PenaltyTypeName";
            // EditValue is the int PenaltyTypeID, which SetConditions copies into
            // ReturnResolvedStatus.
            this.cmbPenaltyType.Properties.ValueMember = "PenaltyTypeID";

            //增加全部
            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("PenaltyTypeID", typeof(int)));
            _dt.Columns.Add(new DataColumn("PenaltyTypeName", typeof(string)));
            DataRow all = _dt.NewRow();
            // -1 stands for 全部 and is passed on unchanged. For example, 全部 sends
            // ReturnResolvedStatus = -1, and the third row sends 1.
            all["PenaltyTypeID"] = -1;
            all["PenaltyTypeName"] = "全部";
            _dt.Rows.Add(all);

            //增加语音考核
            DataRow h = _dt.NewRow();
            h["PenaltyTypeID"] = 0;
            h["PenaltyTypeName"] = "语音考核";
            _dt.Rows.Add(h);

            //增加短信考核
            DataRow l = _dt.NewRow();
            l["PenaltyTypeID"] = 1;
            l["PenaltyTypeName"] = "短信考核";
            _dt.Rows.Add(l);

            //增加微信考核
            DataRow r = _dt.NewRow();
            r["PenaltyTypeID"] = 2;
            r["PenaltyTypeName"] = "微信考核";
            _dt.Rows.Add(r);


            this.cmbPenaltyType.Properties.DataSource = _dt;
            // Selects 全部 as the starting category.
            this.cmbPenaltyType.ItemIndex = 0;
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The criterion is rebuilt before the reload, so the pager's LoadData handler fetches
            // with the filters currently on screen.
            this.ShowProgress("查询中，请稍候……");

            this.SetConditions();
            pagerControl1.ReLoadData();

            this.HideProgress();
        }

        /// <summary>
        /// Only clears the filter controls. The grid keeps its rows and _criterion keeps the last
        /// search until 查询 is pressed.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetConditions();
        }

        /// <summary>
        /// 分页控件加载数据的具体实现
        /// </summary>
        /// <param name="pageIndex">当前页号</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalRecords">数据总条数</param>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Every path assigns totalRecords: the service count, or 0 when the result is null or
            // an exception is thrown. In the exception case HandleUIException reports the error
            // before null is returned.
            try
            {
                // pageIndex and pageSize come from the pager, which starts at page 1 with size 15.
                // They go straight to the service together with the criterion last built by
                // SetConditions.
                PageData<ComplaintProblemDutyInfo> pageData = PenaltyDao.Instance.GeneralRetrieveComplaintDuties(pageIndex, pageSize, this._criterion);
                //如果没有传回数据，则返回
                if (pageData == null)
                {
                    totalRecords = 0;
                    return null;
                }

                //回单满意度
                InitReturnMydValue(pageData.DataBody);

                // The satisfaction display names were filled in just before this, so the rows
                // reach colReturnMyd with their text already set.
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Turns each row's numeric ReturnResolvedStatus into the text bound to colReturnMyd. The
        /// two satisfied codes give 满意, the two not-satisfied codes give 不满意, and any other value
        /// gives 无. A null or empty list is left alone, and rows are changed in place.
        /// </summary>
        private void InitReturnMydValue(IList<ComplaintProblemDutyInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemDutyInfo i in list)
                {
                    if (i.ComplaintProblem.ReturnResolvedStatus == (int)ReturnResolvedStatus.SATISFIED
                       || i.ComplaintProblem.ReturnResolvedStatus == (int)ReturnResolvedStatus.NOT_RESPONSE_LIMIT_SATISFIED)
                    {
                        i.ComplaintProblem.ReturnResolvedStatusName = "满意";
                    }
                    else if (i.ComplaintProblem.ReturnResolvedStatus == (int)ReturnResolvedStatus.NOT_SATISFIED
                       || i.ComplaintProblem.ReturnResolvedStatus == (int)ReturnResolvedStatus.NOT_RESPONSE_LIMIT_NOT_SATISFIED)
                    {
                        i.ComplaintProblem.ReturnResolvedStatusName = "不满意";
                    }
                    else
                    {
                        i.ComplaintProblem.ReturnResolvedStatusName = "无";
                    }
                }
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new criterion is built on every call, so filters cleared on screen do not linger
            // from the previous search.
            _criterion = new ComplaintProblemDutyCriterion();
            _criterion.ComplaintProblemCriterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(this.txtJobNo);
            // The complaint type is always USUAL, which restricts this screen to ordinary
            // complaints whatever other filters are set.
            _criterion.ComplaintProblemCriterion.ComplaintType = (int)ComplaintType.USUAL;
            //进件网点
            #region 总部用户
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // Head office users may filter by the register stations and duty stations picked
                // in the memo dialogs, and a null Tag means no filter. Tag is cast to
                // List<string>, so any other object stored there throws here.
                if (this.txtRegisterStationList.Tag != null)
                {
                    _criterion.ComplaintProblemCriterion.Extend6 = (List<string>)this.txtRegisterStationList.Tag;
                }
                //责任网点查询条件         
                if (this.txtDutyStationList.Tag != null)
                {
                    _criterion.ComplaintDutyCriterion.DutyStationList = (List<string>)this.txtDutyStationList.Tag;
                }
            }
            #endregion
            #region 经理
            else if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                // Manager-level users are always limited to complaints registered at their own
                // station. Only their duty-station list is optional, and other station types get
                // no station condition from this method.
                _criterion.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;

                DataTable dt = OrgDataService.FindDownOrg();

                List<string> down = new List<string>();
                foreach (DataRow r in dt.Rows)
                {
                    down.Add(r["CODE"].ToString());
                }

                //责任网点查询条件          
                if (this.txtDutyStationList.Tag != null)
                {
                    _criterion.ComplaintDutyCriterion.DutyStationList = (List<string>)this.txtDutyStationList.Tag;
                }
            }
            #endregion
            // A waybill number overrides every filter below. With one entered, only the waybill,
            // the complaint type and the station conditions above are sent.
            if (string.IsNullOrWhiteSpace(_criterion.ComplaintProblemCriterion.WaybillNo))
            {
                // When the handler lookup has no value, no handler filter is set. SetConditions runs
                // outside a try in btnSearch_Click, btnAudit_Click and btnUpdate_Click.
                _criterion.ComplaintDutyCriterion.ProcessUserCode = this.cbbProcessUserCode.EditValue == null ? null : this.cbbProcessUserCode.EditValue.ToString();

                _criterion.ComplaintProblemCriterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbBigProblem);
                _criterion.ComplaintProblemCriterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbSmallProblem);
                _criterion.ComplaintProblemCriterion.ComplaintScalar = ConvertToQuestionMark.ConvertEditValueToString(this.cmbComplaintScalar);
                _criterion.ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtComplaintStartDate);
                _criterion.ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtComplaintEndDate);
                _criterion.ComplaintDutyCriterion.ProcessStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtCompliantProcessStartDate);
                _criterion.ComplaintDutyCriterion.ProcessEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtCompliantProcessEndDate);
                // Checked lists are read item by item. A non-empty Text only starts the scan, and
                // an empty result is set back to null so that no empty list is sent.
                if (!string.IsNullOrEmpty(this.ccbComplaintCount.Text))
                {
                    _criterion.ComplaintProblemCriterion.ComplaintCountList = new List<int>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.ccbComplaintCount.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            // The >=3 item also sets the single-value ComplaintCount to 3. For
                            // example, checking 1 and >=3 gives ComplaintCountList [1, 3] and
                            // ComplaintCount 3, while checking only 2 gives [2] and leaves
                            // ComplaintCount unset.
                            if (item.Value.ToString() == "3")
                            {
                                _criterion.ComplaintProblemCriterion.ComplaintCount = 3;
                                _criterion.ComplaintProblemCriterion.ComplaintCountList.Add(3);
                            }
                            else
                            {
                                // The unboxing cast relies on item values being ints, as the
                                // TypeId column in InitComplaintCount declares.
                                _criterion.ComplaintProblemCriterion.ComplaintCountList.Add((int)item.Value);
                            }
                        }
                    }
                    if (!_criterion.ComplaintProblemCriterion.ComplaintCountList.Any())
                    {
                        _criterion.ComplaintProblemCriterion.ComplaintCountList = null;
                    }
                }

                _criterion.ComplaintDutyCriterion.AppealType = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbAppealType);
                _criterion.ComplaintDutyCriterion.DutyMinMoney = ConvertToQuestionMark.ConvertTextToInt(this.txtDutyMinMoney);
                _criterion.ComplaintDutyCriterion.DutyMaxMoney = ConvertToQuestionMark.ConvertTextToInt(this.txtDutyMaxMoney);
                // The category id from InitPenaltyType goes into ReturnResolvedStatus as it is,
                // including -1 when 全部 is selected. The unboxing cast needs EditValue to hold an
                // int, which the int id column provides.
                _criterion.ComplaintProblemCriterion.ReturnResolvedStatus = (int)this.cmbPenaltyType.EditValue;//考核类别
                // -1 is the 全部 row of InitPenaltyDutyType, so DutyType stays unset and all duty
                // types match.
                if ((int)this.cmbPenaltyDutyType.EditValue != -1)
                {
                    _criterion.ComplaintDutyCriterion.DutyType = (int)this.cmbPenaltyDutyType.EditValue;//考核类型
                }

                //回单满意度
                if (!string.IsNullOrEmpty(this.cmbReturnMyd.Text))
                {
                    // Each checked id is added, and three ids pull in extra values: 11 also adds
                    // 21, 12 also adds 22, and 20 also adds 5, 10, 23 and 24.
                    _criterion.ComplaintProblemCriterion.ReturnMydList = new List<int>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cmbReturnMyd.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            _criterion.ComplaintProblemCriterion.ReturnMydList.Add((int)item.Value);
                            if (item.Value.ToString() == "11")
                            {
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(11);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(21);
                            }
                            if (item.Value.ToString() == "12")
                            {
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(12);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(22);
                            }
                            if (item.Value.ToString() == "20")
                            {
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(20);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(5);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(10);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(23);
                                _criterion.ComplaintProblemCriterion.ReturnMydList.Add(24);
                            }
                        }
                    }
                    if (!_criterion.ComplaintProblemCriterion.ReturnMydList.Any())
                    {
                        _criterion.ComplaintProblemCriterion.ReturnMydList = null;
                    }
                }
                //加时类型
                _criterion.ComplaintDutyCriterion.LhReceiveSendDay = this.cmbAddTimeType.EditValue.ToString();
                //投诉标识
                if (!string.IsNullOrEmpty(this.cbbComplaintSignType.Text))
                {
                    // Sign-type values are string codes, so they are passed with ToString and need
                    // no int cast.
                    _criterion.ComplaintProblemCriterion.TerminalSignTypeList = new List<string>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cbbComplaintSignType.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            _criterion.ComplaintProblemCriterion.TerminalSignTypeList.Add(item.Value.ToString());
                        }
                    }
                    if (!_criterion.ComplaintProblemCriterion.TerminalSignTypeList.Any())
                    {
                        _criterion.ComplaintProblemCriterion.TerminalSignTypeList = null;
                    }
                }
                //责任状态
                if (!string.IsNullOrEmpty(this.cmbLiabilityState.Text))
                {
                    // State ids come from the int column of InitStationDutyStatus. Checking 申诉 and
                    // 驳回申诉, for example, yields the APPEALED and APPEAL_REJECTED ids.
                    _criterion.ComplaintDutyCriterion.StateIdList = new List<int>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cmbLiabilityState.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            _criterion.ComplaintDutyCriterion.StateIdList.Add((int)item.Value);
                        }
                    }
                    if (!_criterion.ComplaintDutyCriterion.StateIdList.Any())
                    {
                        _criterion.ComplaintDutyCriterion.StateIdList = null;
                    }
                }
            }
        }

        /// <summary>
        /// 状态颜色变换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // ColorHelper receives the names of the duty type, complaint type and scalar columns,
            // with an empty string in the third slot. The duty state column is coloured afterwards
            // by the local SetRowCellStyle.
            ColorHelper.SetRowCellStyle(e, "colDutyType", "colComplaintType", "", "colComplaintScalar", gridView5);
            SetRowCellStyle(e, "colStationDutyStatus", gridView5);
        }

        /// <summary>
        /// Colours only cells of the column named col1, and only when col1 is colStationDutyStatus;
        /// other columns and null or DBNull cells keep their appearance. Known states take their
        /// colour from GridCellColorManager, WAITING_FOR_CHECK is blue, and any other value is
        /// black.
        /// </summary>
        private void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            if (!string.IsNullOrEmpty(col1))
            {
                #region 状态/考核状态颜色

                if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == col1 && col1 == "colStationDutyStatus")
                {
                    if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                    {
                        // The cell holds ComplaintDuty.StateId, and Convert.ToInt32 accepts
                        // whichever numeric type the model uses for it.
                        int _costumValue = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                        switch (_costumValue)
                        {
                            case (int)StationDutyStatus.CONFIRMED:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.CONFIRMED];
                                break;
                            case (int)StationDutyStatus.APPEALED:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.APPEALED];
                                break;
                            case (int)StationDutyStatus.EXPIRED_CONFIRM:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.EXPIRED_CONFIRM];
                                break;
                            case (int)StationDutyStatus.FORCE_CONFIRM:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.FORCE_CONFIRM];
                                break;
                            case (int)StationDutyStatus.APPEAL_REJECTED:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.APPEAL_REJECTED];
                                break;
                            case (int)StationDutyStatus.ADJUSTED_IN_AMOUNT:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.ADJUSTED_IN_AMOUNT];
                                break;
                            case (int)StationDutyStatus.REVOKED:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.REVOKED];
                                break;
                            case (int)StationDutyStatus.NOT_CONFIRM:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.NOT_CONFIRM];
                                break;
                            case (int)StationDutyStatus.AGREED_APPEALED:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.AGREED_APPEALED];
                                break;
                            // This state is given a fixed colour here instead of a
                            // GridCellColorManager lookup.
                            case (int)StationDutyStatus.WAITING_FOR_CHECK:
                                e.Appearance.ForeColor = System.Drawing.Color.Blue;
                                break;
                            default:
                                e.Appearance.ForeColor = System.Drawing.Color.Black;
                                break;
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Clears the column definitions of the small problem lookup first. With a big problem
        /// chosen, InitSmallType refills the list for that id; with none, the list stays cleared.
        /// ResetConditions also reaches this when moving the big problem to item 0 changes its
        /// value.
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            //清空小问题列表
            this.cmbSmallProblem.Properties.Columns.Clear();

            if (this.cmbBigProblem.EditValue != null)
            {
                CrmComboBoxHelper.InitSmallType(this.cmbSmallProblem, this.cmbBigProblem.EditValue.ToString());
            }

        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        private void ResetConditions()
        {
            // Returns every filter control to its initial choice. It leaves _criterion and the
            // grid untouched, so paging still uses the last search until 查询 is pressed.
            this.txtJobNo.Text = string.Empty;
            this.cmbBigProblem.ItemIndex = 0;
            this.cmbSmallProblem.ItemIndex = 0;
            this.cmbComplaintScalar.ItemIndex = 0;
            this.cmbComplaintScalar.ItemIndex = 0;
            this.dtCompliantProcessStartDate.Text = string.Empty;
            this.dtCompliantProcessEndDate.Text = string.Empty;
            // A new controller is built with the same arguments LoadForm uses, which puts the
            // complaint date pair back to its starting state.
            new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 31);

            // Unchecking every item clears the checked list, and Text is emptied as well.
            // SetConditions skips the count filter when Text is empty.
            this.ccbComplaintCount.SelectionStart = 0;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.ccbComplaintCount.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            this.ccbComplaintCount.Text = null;

            this.txtDutyStationList.Text = string.Empty;
            // Clearing the Tags removes the station lists that SetConditions reads. Clearing the
            // Text alone would keep the station filter in place.
            this.txtDutyStationList.Tag = null;
            this.txtRegisterStationList.Text = string.Empty;
            this.txtRegisterStationList.Tag = null;

            this.cmbAppealType.ItemIndex = 0;
            this.txtDutyMinMoney.Text = string.Empty;
            this.txtDutyMaxMoney.Text = string.Empty;
            this.cmbPenaltyType.ItemIndex = 0;//考核类别
            this.cmbPenaltyDutyType.ItemIndex = 0;//考核类型

            this.cmbReturnMyd.SelectionStart = 0;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cmbReturnMyd.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            this.cmbAddTimeType.ItemIndex = 0;
            this.cbbComplaintSignType.SelectionStart = 0;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cbbComplaintSignType.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }

            this.cmbLiabilityState.SelectionStart = 0;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cmbLiabilityState.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The operation column is bound to ComplaintDuty.StateId, so CellValue holds the duty
            // state. The button's caption shows whether the dialog opens in edit mode ("处理") or view
            // mode ("查看"). gbtnOperation_ButtonClick applies the same rule to the focused row.
            if (e.Column == gcOperation)
            {
                string complaintCount = this.gridView5.GetRowCellDisplayText(e.RowHandle, "ComplaintDuty.AppealCount");
                // One repository button is shared by every row, so the caption is set again on
                // each cell paint. The button reflects the row being drawn.
                var button = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
                // Head office and management areas see which rows they can act on; other station
                // types keep the designer's caption.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    // For example, a head office user sees 处理 on an APPEAL_REJECTED row and 查看 on
                    // a CONFIRMED row. A management area user sees 查看 on the rejected row too.
                    button.Item.Buttons[0].Caption = CanProcessDuty(e.CellValue) ? "处理" : "查看";
                }
            }
        }

        /// <summary>
        /// Reads gcOperation on the focused row, which holds the same StateId the caption was drawn
        /// from, so the caption and the dialog mode agree.
        /// </summary>
        private void gbtnOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row's duty state decides whether the dialog may edit. Station types
                // other than head office or manager level open it in view mode.
                OpenDutyAppealProcess(CanProcessDuty(this.gridView5.GetRowCellValue(this.gridView5.FocusedRowHandle, gcOperation)));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Head office can act on appealed, waiting-for-check and rejected records, management
        /// areas only on appealed ones; every other state or station type is view only.
        /// </summary>
        private static bool CanProcessDuty(object stateValue)
        {
            // A missing state counts as view only.
            if (stateValue == null || stateValue == DBNull.Value)
            {
                return false;
            }
            int state = Convert.ToInt32(stateValue);
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                return state == (int)StationDutyStatus.APPEALED ||
                       state == (int)StationDutyStatus.WAITING_FOR_CHECK ||
                       state == (int)StationDutyStatus.APPEAL_REJECTED;
            }
            if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                return state == (int)StationDutyStatus.APPEALED;
            }
            return false;
        }

        /// <summary>
        /// The focused row object itself is handed to the dialog. After ShowEdit returns, the grid
        /// redraws that row from the same object, so any field the dialog changes on it appears
        /// without a reload.
        /// </summary>
        private void OpenDutyAppealProcess(bool canProcess)
        {
            _currentComplaint = this.gridView5.GetFocusedRow() as ComplaintProblemDutyInfo;
            FrmDutyAppealProcess transferFrmDutyAppealProcess = new FrmDutyAppealProcess(_currentComplaint, canProcess);
            transferFrmDutyAppealProcess.ShowEdit(_currentComplaint);
            this.gridView5.RefreshRow(this.gridView5.GetFocusedDataSourceRowIndex());
        }

        /// <summary>
        /// 热键F2执行外呼调用
        /// </summary>
        protected override void HotKeyF2()
        {
            // F2 starts an outbound call through CallPhoneManager; nothing from the grid is passed
            // to it.
            CallPhoneManager.OutCall();
        }

        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            // SetConditions takes the duty-station list from this memo's Tag, for head office and
            // manager users alike.
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(this.txtDutyStationList);
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // Reachable only for the head station, since LoadForm disables this button otherwise.
            // The register list is read from Tag only for the HEAD station type.
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(this.txtRegisterStationList);
        }

        /// <summary>
        /// 导出结果集到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The criterion is rebuilt first because the export callback fetches the full
                // result from PenaltyDao with it, not just the page on screen.
                this.SetConditions();
                // Columns are switched for the export: the checkbox and operation columns are
                // hidden, and the four send-station columns are shown at positions 7 to 10.
                _selection.CheckMarkColumn.Visible = false;
                this.gcOperation.Visible = false;
                this.gcSendStationCode.Visible = true;
                this.gcSendStationName.Visible = true;
                this.gcSendProvName.Visible = true;
                this.gcSendManagementArea.Visible = true;
                this.gcSendStationCode.VisibleIndex = 7;
                this.gcSendStationName.VisibleIndex = 8;
                this.gcSendProvName.VisibleIndex = 9;
                this.gcSendManagementArea.VisibleIndex = 10;
                ExeclUtil.ExportBestWith(gridView5);
                // The lambda runs the same unpaged query that audit and update use when nothing is
                // checked.
                ExeclUtil.Export("普通责任投诉", this.gridControl5, () =>
                PenaltyDao.Instance.ExprotGeneralComplaintDuties(this._criterion)
                 );
                // Puts the screen layout back: the send-station columns are hidden again and the
                // checkbox column returns to index 0.
                this.gcOperation.Visible = true;
                this.gcSendStationCode.Visible = false;
                this.gcSendStationName.Visible = false;
                this.gcSendProvName.Visible = false;
                this.gcSendManagementArea.Visible = false;
                _selection.CheckMarkColumn.Visible = true;
                _selection.CheckMarkColumn.VisibleIndex = 0;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询条件数据并刷新表格
        /// </summary>
        private void SearchData()
        {
            // Used by the closing callbacks of the batch dialogs. It rereads the filter controls
            // and then refreshes the pager, so the grid shows the state after the batch.
            this.SetConditions();
            this.ShowProgress("请稍候...");
            this.pagerControl1.RefreshData();
            this.HideProgress();
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // The criterion is rebuilt before anything else, so the no-selection path below
            // queries with the filters now on screen.
            this.SetConditions();

            try
            {
                // SelectCheckbox yields null rather than an empty list when nothing is checked, so
                // both checks are needed.
                IList<ComplaintProblemDutyInfo> selectList = SelectCheckbox();
                if (selectList != null && selectList.Count > 0)
                {
                    // ValidateAuditCondition returns true when it has already shown a refusal; the
                    // batch is then abandoned without opening the dialog.
                    if (ValidateAuditCondition(selectList))
                    {
                        return;
                    }

                    FrmBatchAuditProcess frmBatchAuditProcess = new FrmBatchAuditProcess(selectList);
                    // Checked-rows path: on OK the checks are cleared and the current page is
                    // reloaded.
                    if (frmBatchAuditProcess.ShowDialog() == DialogResult.OK)
                    {
                        this._selection.ClearSelection();
                        pagerControl1.ReLoadData();
                    }
                }
                else
                {
                    // No rows checked: every record matching the criterion is fetched unpaged and
                    // audited as one batch. A search with 300 hits sends all 300 rows to the
                    // dialog, not only the page on screen.
                    var list = PenaltyDao.Instance.ExprotGeneralComplaintDuties(this._criterion);
                    if (list != null && list.Count > 0)
                    {
                        if (ValidateAuditCondition(list))
                        {
                            return;
                        }

                        FrmBatchAuditProcess frmBatchAuditProcess = new FrmBatchAuditProcess(list);
                        // In this path the refresh comes from the dialog's closing event, which
                        // reruns SearchData whatever the dialog result is.
                        frmBatchAuditProcess.FrmBatchAuditProcessClosing += new Action(this.frmBatchAuditProcess_FrmBatchAuditProcessClosing);
                        frmBatchAuditProcess.ShowDialog();
                    }
                    else
                    {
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
        /// Returns true, after showing a message, when any record is outside the auditable states.
        /// Head office allows only APPEALED and WAITING_FOR_CHECK, and manager levels allow only
        /// APPEALED. One bad record blocks the whole batch, and other station types pass every
        /// list.
        /// </summary>
        private static bool ValidateAuditCondition(IList<ComplaintProblemDutyInfo> list)
        {
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                var audit = list.Where(i => i.ComplaintDuty.StateId != (int)StationDutyStatus.APPEALED && i.ComplaintDuty.StateId != (int)StationDutyStatus.WAITING_FOR_CHECK).ToList();
                if (audit.Count > 0)
                {
                    CommonUI.ShowMessageBox("请选择符合条件的申诉信息");
                    return true;
                }
            }
            else if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                var audit = list.Where(i => i.ComplaintDuty.StateId != (int)StationDutyStatus.APPEALED).ToList();
                if (audit.Count > 0)
                {
                    CommonUI.ShowMessageBox("请选择符合条件的申诉信息");
                    return true;
                }
            }

            return false;
        }

        private void frmBatchAuditProcess_FrmBatchAuditProcessClosing()
        {
            this.SearchData();
        }

        /// <summary>
        /// Copies the checked rows in selection order. Returns null when none are checked, or when
        /// reading them throws, after HandleUIException has reported the error.
        /// </summary>
        private IList<ComplaintProblemDutyInfo> SelectCheckbox()
        {
            IList<ComplaintProblemDutyInfo> selectList = new List<ComplaintProblemDutyInfo>();
            try
            {
                if (_selection.SelectedCount > 0)
                {
                    for (int i = 0; i < _selection.SelectedCount; i++)
                    {
                        ComplaintProblemDutyInfo info = _selection.GetSelectedRow(i) as ComplaintProblemDutyInfo;
                        selectList.Add(info);
                    }

                    return selectList;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return null;
        }

        /// <summary>
        /// 修改赔偿金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Follows the same two paths as btnAudit_Click. Checked rows reload after the dialog
            // closes with OK, while an empty selection sends the full unpaged result to
            // FrmBatchUpdateDutyMoney.
            this.SetConditions();
            try
            {
                IList<ComplaintProblemDutyInfo> selectList = SelectCheckbox();
                if (selectList != null && selectList.Count > 0)
                {
                    // A true result means a notice was already shown, and nothing is updated.
                    if (ValidateUpdateInfo(selectList)) return;

                    FrmBatchUpdateDutyMoney frmBatchUpdateDutyMoney = new FrmBatchUpdateDutyMoney(selectList);
                    if (frmBatchUpdateDutyMoney.ShowDialog() == DialogResult.OK)
                    {
                        this._selection.ClearSelection();
                        pagerControl1.ReLoadData();
                    }
                }
                else
                {
                    var list = PenaltyDao.Instance.ExprotGeneralComplaintDuties(this._criterion);
                    if (list != null && list.Count>0)
                    {
                        if (ValidateUpdateInfo(list)) return;

                        FrmBatchUpdateDutyMoney frmBatchUpdateDutyMoney = new FrmBatchUpdateDutyMoney(list);
                        frmBatchUpdateDutyMoney.FrmBatchUpdateDutyMoneyClosing += new Action(this.frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing);
                        frmBatchUpdateDutyMoney.ShowDialog();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("请选择需要修改的考核数据");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Blocks the batch by returning true on two rules checked in order: a complaint-time
        /// window relative to the server time, then a set of duty states. Only the notice of the
        /// first failing rule is shown.
        /// </summary>
        private static bool ValidateUpdateInfo(IList<ComplaintProblemDutyInfo> selectList)
        {
            DateTime systemTime = Convert.ToDateTime(CoreTime.GetSystemTime);
            // firstDate is midnight on the first day of the current server month. The 20th of that
            // month is the switch point between the two windows.
            DateTime firstDate = Convert.ToDateTime(systemTime.ToString("yyyy-MM-01 00:00:00"));

            // Before the 20th, complaints back to the start of the month two months earlier still
            // qualify; from the 20th on, only those back to the start of the previous month. On
            // day 10 of month M the cutoff is day 1 of M-2, and on day 25 it is day 1 of M-1.
            if (Convert.ToDateTime(CoreTime.GetSystemTime) < Convert.ToDateTime(systemTime.ToString("yyyy-MM-20 00:00:00")))
            {
                var monthList = selectList.Where(i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-2)).ToList();
                if (monthList.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                    return true;
                }
            }
            else if (Convert.ToDateTime(CoreTime.GetSystemTime) >= Convert.ToDateTime(systemTime.ToString("yyyy-MM-20 00:00:00")))
            {
                var monthList = selectList.Where(i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-1)).ToList();
                if (monthList.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                    return true;
                }
            }

            // Refused records: any state at or below APPEALED in enum order, REVOKED,
            // AGREED_APPEALED, WAITING_FOR_CHECK, ADJUSTED_IN_AMOUNT or APPEAL_REJECTED with
            // AppealCount 1, and any NO_DUTY record. So an APPEAL_REJECTED record with AppealCount
            // 2 passes, while the same state with AppealCount 1 is refused.
            var audit = selectList.Where(i => i.ComplaintDuty.StateId <= (int)StationDutyStatus.APPEALED
                                             || i.ComplaintDuty.StateId == (int)StationDutyStatus.REVOKED
                                             || i.ComplaintDuty.StateId == (int)StationDutyStatus.AGREED_APPEALED
                                             || i.ComplaintDuty.StateId == (int)StationDutyStatus.WAITING_FOR_CHECK
                                             || (i.ComplaintDuty.StateId == (int)StationDutyStatus.ADJUSTED_IN_AMOUNT && i.ComplaintDuty.AppealCount == 1)
                                             || (i.ComplaintDuty.StateId == (int)StationDutyStatus.APPEAL_REJECTED && i.ComplaintDuty.AppealCount == 1)
                                             || i.ComplaintDuty.DutyType == (int)DutyTypeEnum.NO_DUTY).ToList();
            if (audit.Count > 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择符合条件的考核数据进行修改！");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Refreshes after the unpaged update batch closes, the same way the audit callback does.
        /// </summary>
        private void frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing()
        {
            this.SearchData();
        }
        /// <summary>
        /// Builds the three satisfaction checkboxes from ComplaintReturnMydType values.
        /// SetConditions turns the checked items into ReturnMydList, expanding some ids.
        /// </summary>
        private void InitReturnMyd()
        {
            this.cmbReturnMyd.Properties.Items.Clear();
            this.cmbReturnMyd.Properties.DisplayMember = "ReturnMydName";
            this.cmbReturnMyd.Properties.ValueMember = "ReturnMydId";

            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("ReturnMydId", typeof(int)));
            _dt.Columns.Add(new DataColumn("ReturnMydName", typeof(string)));
            DataRow u = _dt.NewRow();
            u["ReturnMydId"] = (int)ComplaintReturnMydType.SATISFIED;
            u["ReturnMydName"] = "满意";
            _dt.Rows.Add(u);
            DataRow u1 = _dt.NewRow();
            u1["ReturnMydId"] = (int)ComplaintReturnMydType.NOT_SATISFIED;
            u1["ReturnMydName"] = "不满意";
            _dt.Rows.Add(u1);
            DataRow u3 = _dt.NewRow();
            u3["ReturnMydId"] = (int)ComplaintReturnMydType.NONE;
            u3["ReturnMydName"] = "无";
            _dt.Rows.Add(u3);

            this.cmbReturnMyd.Properties.DataSource = _dt;

            this.cmbReturnMyd.SelectionStart = 0;
        }
        /// <summary>
        /// Offers 全部 and the values 0 to 4. The ids are written as strings into an int column, so
        /// DataTable converts them and EditValue holds an int.
        /// </summary>
        private void InitAddTimeType()
        {
            this.cmbAddTimeType.Properties.Columns.Clear();

            DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            col.FieldName = "AddTimeTypeName";
            col.Caption = "加时类型";
            this.cmbAddTimeType.Properties.Columns.Add(col);

            this.cmbAddTimeType.Properties.DisplayMember = "AddTimeTypeName";
            this.cmbAddTimeType.Properties.ValueMember = "AddTimeTypeId";
            //增加全部
            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("AddTimeTypeId", typeof(int)));
            _dt.Columns.Add(new DataColumn("AddTimeTypeName", typeof(string)));
            DataRow u = _dt.NewRow();
            u["AddTimeTypeId"] = "-1";
            u["AddTimeTypeName"] = "全部";
            _dt.Rows.Add(u);
            DataRow u1 = _dt.NewRow();
            u1["AddTimeTypeId"] = "0";
            u1["AddTimeTypeName"] = "0";
            _dt.Rows.Add(u1);

            DataRow u2 = _dt.NewRow();
            u2["AddTimeTypeId"] = "1";
            u2["AddTimeTypeName"] = "1";
            _dt.Rows.Add(u2);

            DataRow u3 = _dt.NewRow();
            u3["AddTimeTypeId"] = "2";
            u3["AddTimeTypeName"] = "2";
            _dt.Rows.Add(u3);

            DataRow u4 = _dt.NewRow();
            u4["AddTimeTypeId"] = "3";
            u4["AddTimeTypeName"] = "3";
            _dt.Rows.Add(u4);

            DataRow u5 = _dt.NewRow();
            u5["AddTimeTypeId"] = "4";
            u5["AddTimeTypeName"] = "4";
            _dt.Rows.Add(u5);

            this.cmbAddTimeType.Properties.DataSource = _dt;
            // ItemIndex 0 selects 全部, so a freshly opened form sends LhReceiveSendDay as "-1".
            this.cmbAddTimeType.ItemIndex = 0;
        }
        //投诉次数
        private void InitComplaintCount()
        {
            // Three checkboxes with values 1, 2 and 3, the last displayed as >=3. SetConditions
            // treats value 3 specially by also setting ComplaintCount.
            this.ccbComplaintCount.Properties.Items.Clear();
            this.ccbComplaintCount.Properties.DisplayMember = "TypeName";
            this.ccbComplaintCount.Properties.ValueMember = "TypeId";

            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("TypeId", typeof(int)));
            _dt.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow u = _dt.NewRow();
            u["TypeId"] = 1;
            u["TypeName"] = "1";
            _dt.Rows.Add(u);
            DataRow u1 = _dt.NewRow();
            u1["TypeId"] = 2;
            u1["TypeName"] = "2";
            _dt.Rows.Add(u1);

            DataRow u2 = _dt.NewRow();
            u2["TypeId"] = 3;
            u2["TypeName"] = ">=3";
            _dt.Rows.Add(u2);
            this.ccbComplaintCount.Properties.DataSource = _dt;
            this.ccbComplaintCount.SelectionStart = 0;
        }

        /// <summary>
        /// 初始化comboBox下拉列表项--投诉标识
        /// </summary>
        /// <param name="lookUpEdit">控件编辑器对象</param>
        public static void InitComplaintSignType(DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEdit)
        {

            // Static, so it can fill any checked combo. It offers five string codes with display
            // names, and SetConditions sends the checked codes as TerminalSignTypeList.
            lookUpEdit.Properties.Items.Clear();
            lookUpEdit.Properties.DisplayMember = "ComplaintSignTypeName";
            lookUpEdit.Properties.ValueMember = "ComplaintSignType";

            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("ComplaintSignType", typeof(string)));
            _dt.Columns.Add(new DataColumn("ComplaintSignTypeName", typeof(string)));

            DataRow u = _dt.NewRow();
            u["ComplaintSignType"] = "MMYZ";
            u["ComplaintSignTypeName"] = "妈妈驿站";
            _dt.Rows.Add(u);

            DataRow r = _dt.NewRow();
            r["ComplaintSignType"] = "CNYZ";
            r["ComplaintSignTypeName"] = "菜鸟驿站";
            _dt.Rows.Add(r);

            DataRow r1 = _dt.NewRow();
            r1["ComplaintSignType"] = "ZTGRG";
            r1["ComplaintSignTypeName"] = "自提柜";
            _dt.Rows.Add(r1);

            DataRow r2 = _dt.NewRow();
            r2["ComplaintSignType"] = "XZ";
            r2["ComplaintSignTypeName"] = "行者";
            _dt.Rows.Add(r2);
            DataRow r3 = _dt.NewRow();
            r3["ComplaintSignType"] = "DWD";
            r3["ComplaintSignTypeName"] = "点我达";
            _dt.Rows.Add(r3);
            lookUpEdit.Properties.DataSource = _dt;
            lookUpEdit.SelectionStart = 0;
        }

        public static void InitStationDutyStatus(DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEdit)
        {
            // Ten states in display order. The name column is declared before the id column, which
            // does not matter because the members are looked up by column name.
            lookUpEdit.Properties.Items.Clear();
            lookUpEdit.Properties.DisplayMember = "StationDutyStatusName";
            lookUpEdit.Properties.ValueMember = "StationDutyStatusType";
            DataTable _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("StationDutyStatusName", typeof(string)));
            _dt.Columns.Add(new DataColumn("StationDutyStatusType", typeof(int)));
            DataRow u = _dt.NewRow();
            u["StationDutyStatusType"] = (int)StationDutyStatus.NOT_CONFIRM;
            u["StationDutyStatusName"] = "等待网点确认";
            _dt.Rows.Add(u);
            DataRow r = _dt.NewRow();
            r["StationDutyStatusType"] = (int)StationDutyStatus.APPEALED;
            r["StationDutyStatusName"] = "申诉";
            _dt.Rows.Add(r);
            DataRow r1 = _dt.NewRow();
            r1["StationDutyStatusType"] = (int)StationDutyStatus.APPEAL_REJECTED;
            r1["StationDutyStatusName"] = "驳回申诉";
            _dt.Rows.Add(r1);
            DataRow r2 = _dt.NewRow();
            r2["StationDutyStatusType"] = (int)StationDutyStatus.REVOKED;
            r2["StationDutyStatusName"] = "已撤销";
            _dt.Rows.Add(r2);
            DataRow r3 = _dt.NewRow();
            r3["StationDutyStatusType"] = (int)StationDutyStatus.CONFIRMED;
            r3["StationDutyStatusName"] = "已确认";
            _dt.Rows.Add(r3);
            DataRow r4 = _dt.NewRow();
            r4["StationDutyStatusType"] = (int)StationDutyStatus.EXPIRED_CONFIRM;
            r4["StationDutyStatusName"] = "超期确认";
            _dt.Rows.Add(r4);
            DataRow r5 = _dt.NewRow();
            r5["StationDutyStatusType"] = (int)StationDutyStatus.FORCE_CONFIRM;
            r5["StationDutyStatusName"] = "强制确认";
            _dt.Rows.Add(r5);
            DataRow r6 = _dt.NewRow();
            r6["StationDutyStatusType"] = (int)StationDutyStatus.ADJUSTED_IN_AMOUNT;
            r6["StationDutyStatusName"] = "调整金额";
            _dt.Rows.Add(r6);
            DataRow r7 = _dt.NewRow();
            r7["StationDutyStatusType"] = (int)StationDutyStatus.AGREED_APPEALED;
            r7["StationDutyStatusName"] = "同意申诉";
            _dt.Rows.Add(r7);
            DataRow r8 = _dt.NewRow();
            r8["StationDutyStatusType"] = (int)StationDutyStatus.WAITING_FOR_CHECK;
            r8["StationDutyStatusName"] = "待总部审核";
            _dt.Rows.Add(r8);
            lookUpEdit.Properties.DataSource = _dt;
            lookUpEdit.SelectionStart = 0;
        }
        #endregion

        private void cmbPenaltyDutyType_EditValueChanged(object sender, EventArgs e)
        {
            // Only FIRST_APPEAL keeps the first-appeal types. 全部 (-1), SECOND_APPEAL,
            // FIRST_APPEAL_NO_DUTY or a non-int value rebind cmbAppealType to the second-appeal
            // types, and the is-int test guards the cast while the value is still null.
            if (this.cmbPenaltyDutyType.EditValue is int && (int)this.cmbPenaltyDutyType.EditValue == (int)DutyTypeEnum.FIRST_APPEAL)
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(C5.CRM.Common.GeneralFirstAppealType));
            }
            else
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(C5.CRM.Common.GeneralSecondAppealType));
            }
        }
    }
}
