/*
 * Builds the search screen for upgraded-complaint duty records: reads the filter controls into a
 * shared criterion, pages results into the grid, exports all matching rows and opens the
 * duty-money and appeal dialogs. SetConditions is the single place where control values become
 * `_criterion`. Search, the pager callback, export and the money-update button all read
 * `_criterion` after SetConditions has replaced it. Export runs page requests on a background task
 * and routes every control update back through Send. The station type of the signed-in user
 * decides which station scope the criterion carries and which buttons appear.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using NORRAREL.SecurityCenter.Core;

#endregion Using Directives

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 升级责任投诉查询
    /// </summary>
    [View("/Penalty/FrmUpgradeDutyQuery")]
    public partial class FrmUpgradeDutyQuery : FrmBase
    {
        #region 成员变量

        /// <summary>
        /// Function rights for this view path are read once, when the form is constructed. LoadForm
        /// checks this map for the customer-manager right before it shows the update button.
        /// </summary>
        readonly IDictionary<string, bool> _functionRight = AuthManager.HasFunctionRight("/Penalty/FrmUpgradeDutyQuery");
        /// <summary>
        /// SetConditions replaces this object on every search. Paging therefore keeps using the
        /// filters of the last search, even if the controls have changed since.
        /// </summary>
        private ComplaintProblemDutyCriterion _criterion = new ComplaintProblemDutyCriterion();
        /// <summary>
        /// Set from the focused grid row just before the appeal dialog opens.
        /// </summary>
        private ComplaintProblemDutyInfo _currentComplaint;

        #endregion 成员变量

        #region 构造函数

        /// <summary>
        /// 初始化方法
        /// </summary>
        public FrmUpgradeDutyQuery()
        {
            // The designer controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            // The pager writes each loaded page into the binding source behind the grid. It asks
            // for rows through pagerControl1_LoadData.
            pagerControl1.BindingSource = complaintProblemDutyInfoBindingSource;
            // Each time the pager reloads or changes page, it calls this delegate with the page
            // index and page size.
            pagerControl1.LoadData += pagerControl1_LoadData;
            cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            gridView5.CustomDrawCell += gridView_CustomDrawCell;
            gbtnOperation.ButtonClick += gbtnOperation_ButtonClick;
            //添加受理网点自动完成服务
            autoOfficeCode.ItemSelected += autoOfficeCode_ItemSelected;
            autoOfficeCode.EditValueChanged += autoOfficeCode_EditValueChanged;

            //如果为总公司，则显示全选框
            if(AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // Only head-office users can see the option to export complaints from the whole
                // network.
                ckIsAll.Visible = true;
            }
            //不查询时不显示此文本
            lblProgress.Visible = false;
        }

        #endregion 构造函数

        #region 方法

        #region 方法 - 上下文事件 - LoadForm(窗体控件、组件和其他对象，接受外部传参)

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadForm(object sender, EventArgs e)
        {
            // Skipped in the designer, because the helpers below call services and read the
            // logged-in user.
            if (!DesignMode)
            {
                try
                {
                    //比较时间最大范围
                    dtCompleteTimeEnd.Properties.MaxValue = DateTime.Now;
                    // Completion dates cannot be set later than the moment the form loaded.
                    dtCompleteTimeStart.Properties.MaxValue = DateTime.Now;
                    //投诉性质
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.Complaint, 3, true);
                    //绑定只读列
                    NORRAREL.Framework.Client.CoreManager.GridViewHelper.Readonly(gridView5);
                    //绑定处理人
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbProcessUserCode);
                    //绑定登记人
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbRegisterCode);
                    //绑定申诉次数
                    EnumBindHelper.InitLookUpEdit(cmbAppealCount, typeof(ComplaintDutyAppealCount));

                    //绑定投诉性质
                    EnumBindHelper.InitLookUpEdit(cmbComplaintScalar, typeof(ComplaintScalar));

                     //绑定责任性质
                    EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(StationDutyStatus));

                    //绑定责任状态
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));

                    //绑定处理类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));

                    //判定结果
                    EnumBindHelper.InitRepositoryItemLookUpEdit(rpideDecisionResult, typeof(DecisionResult));

                    //绑定问题大类
                    CrmComboBoxHelper.InitBigType(gcbbBigProblem);

                    //绑定问题小类
                    CrmComboBoxHelper.InitSmallType(gcbbSmallProblem);

                    //绑定责任性质
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));

                    //绑定责任网点
                    MdmGridLookUpEditHelper.InitStation(gcbbStation);

                    //绑定地区
                    MdmGridLookUpEditHelper.InitDistrict(gcbbProvCode);

                    //绑定责任类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(DutyType));

                    //绑定投诉性质
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintScalar, typeof(ComplaintScalar));

                    //初始化受理局负责人
                    MdmAutoCompleteHelper.InitProvinceAutoComplete(autoOfficeCode);

                    //投诉来源
                    CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType.Penalty, true);

                    //创建DateEdit控制器，用于控制开始时间和结束时间
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 93);

                    //修改默认登记网点
                    if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                    {
                        // If the user's station id is not the head station code, the
                        // register-station picker stays disabled. SetConditions then limits the
                        // search to the user's own register station.
                        btnRegisterSelectStation.Enabled = false;
                    }

                    // The update button is shown again only for head-office users who hold the
                    // customer-manager right with a true value. Any other user keeps it hidden.
                    btnUpdate.Visible = false;
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        #region 项目功能权限
                        // An empty or missing rights map leaves the button hidden.
                        if ((_functionRight != null) && (_functionRight.Count > 0))
                        {
                            if (_functionRight.ContainsKey(SecurityFunctionRights.CustomerManager) &&
                                _functionRight[SecurityFunctionRights.CustomerManager])
                            {
                                btnUpdate.Visible = true;
                            }
                        }
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // If a lookup fails to initialise, the error is reported and the rest of the
                    // setup above is skipped. The check box settings below still run, because they
                    // sit outside the try block.
                    CommonUI.HandleUIException(ex);
                }

                // The whole-network duty option is visible and usable only for head-office users.
                // SetConditions honours it only when the control is enabled.
                chkAllOrgDuty.Enabled = AuthManager.AuthUserInfo.StationType == StationType.HEAD;
                chkAllOrgDuty.Visible = AuthManager.AuthUserInfo.StationType == StationType.HEAD;
            }
        }

        /// <summary>
        /// 选择受理局回调
        /// </summary>
        /// <param name="obj"></param>
        private void autoOfficeCode_ItemSelected(object obj)
        {
            // The auto-complete control passes the chosen row as a DataRowView. Any other object
            // is ignored.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                //阻止触发EditValueChanged事件
                SetTriggersState(false);

                // Text is set before Tag. If the text change still raises EditValueChanged and
                // clears Tag, the line after it stores the row again.
                autoOfficeCode.Text = drv["NAME"] as string;
                autoOfficeCode.Tag = drv;

                //恢复触发EditValueChanged事件
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置联想事件的触发状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            // Toggles the control's trigger flag so that programmatic text changes do not start a
            // new suggestion lookup.
            autoOfficeCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Any edit drops the stored row. SetConditions needs both text and Tag, so text typed by
        /// hand without picking an item never filters by office.
        /// </summary>
        void autoOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            autoOfficeCode.Tag = null;
        }

        #endregion

        #region 方法 - 控件事件 - btnSearch_Click()，单击事件

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search always rebuilds the criterion from the controls before reloading.
            SearchData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            // SetConditions must run before ReLoadData, because the pager callback reads
            // `_criterion`.
            ShowProgress("查询中，请稍候……");
            SetConditions();
            pagerControl1.ReLoadData();
            HideProgress();
        }
        #endregion

        #region 方法 - 控件事件 - btnReset_Click()，单击事件

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetConditions();
        }
        #endregion

        #region 方法 - 控件事件 - pagerControl1_LoadData()，加载事件

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Service errors are shown to the user and do not reach the pager.
            try
            {
                PageData<ComplaintProblemDutyInfo> page = PenaltyDao.Instance.RetrieveComplaintDuties(pageIndex, pageSize, _criterion);
                totalRecords = page.TotalRecords;
                return page.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            // On failure the pager gets zero records and no rows, so the grid empties rather than
            // keeping stale data.
            totalRecords = 0;
            return null;
        }
        #endregion

        #region 方法 - 逻辑处理 - SetConditions()，处理是否启用某些条件的逻辑

        /// <summary>
        /// 处理是否启用某些条件的逻辑
        /// </summary>
        private void SetConditions()
        {
            // The criterion starts fresh, so filters cleared in the controls do not carry over
            // from an earlier search.
            _criterion = new ComplaintProblemDutyCriterion();

            // Only penalty complaints are searched, whatever the other filters say.
            _criterion.ComplaintProblemCriterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(txtJobNo);

            _criterion.ComplaintProblemCriterion.ComplaintType = (int)ComplaintType.Penalty;

            // The completion range is applied only when both ends are filled. One date on its own
            // is ignored.
            if (!string.IsNullOrEmpty(dtCompleteTimeStart.Text) && !string.IsNullOrEmpty(dtCompleteTimeEnd.Text))
            {
                _criterion.ComplaintProblemCriterion.CompleteStartTime = dtCompleteTimeStart.DateTime;
                _criterion.ComplaintProblemCriterion.CompleteEndTime = dtCompleteTimeEnd.DateTime;
            }

            if (!string.IsNullOrEmpty(txtRegisterCode.Text.Trim()))
            {
                _criterion.ComplaintProblemCriterion.RegisterCode = this.txtRegisterCode.Text;
            }

            #region  条件登记网点集合

            // The Tag holds the list of picked register stations. Without a list, the search is
            // limited to the user's own station.
            if (this.txtRegisterStationList.Tag != null)
            {
                _criterion.ComplaintProblemCriterion.Extend6 = this.txtRegisterStationList.Tag as List<string>;
            }
            else
            {
                _criterion.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }

            #endregion
            // Region and management-area users are scoped by their own station on the duty side.
            // Their register-station limits are removed, so the choice made above is overridden.
            if (AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                _criterion.ComplaintProblemCriterion.Extend6 = null;
                _criterion.ComplaintProblemCriterion.Extend3 = null;
                _criterion.ComplaintDutyCriterion.Extend4 = AuthManager.AuthUserInfo.StationId;
                _criterion.ComplaintProblemCriterion.RegisterStationCode = null;
            }
            else if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
            {
                // The management-area case uses Extend3 on the duty criterion and clears Extend4.
                // The region case does the opposite.
                _criterion.ComplaintProblemCriterion.Extend6 = null;
                _criterion.ComplaintDutyCriterion.Extend3 = AuthManager.AuthUserInfo.StationId;
                _criterion.ComplaintProblemCriterion.RegisterStationCode = null;
                _criterion.ComplaintDutyCriterion.Extend4 = null;
            }

            // A waybill number overrides the detailed filters. When one is entered, none of the
            // conditions in this block are applied.
            if (String.IsNullOrWhiteSpace(_criterion.ComplaintProblemCriterion.WaybillNo))
            {
                #region 受理网点
                // An office filter applies only when an item was picked from the suggestion list,
                // because only then is Tag a DataRowView.
                if (!string.IsNullOrEmpty(autoOfficeCode.Text.Trim()) && autoOfficeCode.Tag != null)
                {
                    _criterion.ComplaintProblemCriterion.OfficeCode = ((DataRowView)(autoOfficeCode.Tag))["CODE"].ToString();
                    _criterion.ComplaintProblemCriterion.OfficeName = ((DataRowView)(autoOfficeCode.Tag))["NAME"].ToString();
                }
                #endregion 受理网点

                #region 投诉来源
                // The "all" key means no source filter. Any other value must convert to an int
                // source id.
                if (cmbComplaintSource.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    _criterion.ComplaintProblemCriterion.ComplaintSourceId = Convert.ToInt32(cmbComplaintSource.EditValue);
                    _criterion.ComplaintProblemCriterion.ComplaintSourceName = cmbComplaintSource.Text.Trim();
                }
                #endregion

                #region 处理人

                _criterion.ComplaintDutyCriterion.ProcessUserCode = cbbProcessUserCode.EditValue == null ? null : cbbProcessUserCode.EditValue.ToString();
                _criterion.ComplaintProblemCriterion.RegisterUserCode = cbbRegisterCode.EditValue == null ? null : cbbRegisterCode.EditValue.ToString();
                #endregion 处理人

                //投诉性质
                _criterion.ComplaintProblemCriterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbBigProblem);
                //问题小类
                _criterion.ComplaintProblemCriterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbSmallProblem);
                //责任性质
                _criterion.ComplaintDutyCriterion.StateId = ConvertToQuestionMark.ConvertEditValueToInt(cmbLiabilityState);
                //投诉标量
                _criterion.ComplaintProblemCriterion.ComplaintScalar = ConvertToQuestionMark.ConvertEditValueToString(cmbComplaintScalar);
                //投诉时间
                _criterion.ComplaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                _criterion.ComplaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                //处理时间
                _criterion.ComplaintDutyCriterion.ProcessStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtCompliantProcessStartDate);
                _criterion.ComplaintDutyCriterion.ProcessEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtCompliantProcessEndDate);

                #region 条件责任网点集合

                if (this.txtDutyStationList.Tag != null)
                {
                    _criterion.ComplaintDutyCriterion.Extend7 = this.txtDutyStationList.Tag as List<string>;
                }
                #endregion

                //申诉次数
                _criterion.ComplaintDutyCriterion.AppealCount = ConvertToQuestionMark.ConvertEditValueToInt(cmbAppealCount);
                //责任金额区间
                _criterion.ComplaintDutyCriterion.DutyMinMoney = ConvertToQuestionMark.ConvertTextToInt(txtDutyMinMoney);
                _criterion.ComplaintDutyCriterion.DutyMaxMoney = ConvertToQuestionMark.ConvertTextToInt(txtDutyMaxMoney);
            }
            // Applied last, so whole-network duty queries drop the register-station limit even
            // after the station-type rules above.
            if (this.chkAllOrgDuty.Enabled && this.chkAllOrgDuty.Checked)
            {
                _criterion.ComplaintProblemCriterion.RegisterStationCode = null;
            }
        }

        #endregion 方法 - 逻辑处理 - SetConditions()，处理是否启用某些条件的逻辑

        #region 方法 - 控件事件 - gridView5_RowCellStyle()，设置单元格的显示方式

        /// <summary>
        /// 设置单元格的显示方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Columns are passed by their designer Name strings. Renaming one of these columns
            // would silently remove its colouring.
            ColorHelper.SetRowCellStyle(e, "colDutyType", "colComplaintType", "colStationDutyStatus", "colComplaintScalar", gridView5);
        }

        #endregion 方法 - 控件事件 - gridView5_RowCellStyle()，设置单元格的显示方式

        #region 方法 - 控件事件 - cmbBigProblem_EditValueChanged()， 触发问题大类下拉列表框值改变事件

        /// <summary>
        /// 触发问题大类下拉列表框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Small-problem options depend on the chosen big problem. Clearing first means no
            // stale options remain when the big problem is cleared.
            cmbSmallProblem.Properties.Columns.Clear();
            if (cmbBigProblem.EditValue != null)
            {
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, cmbBigProblem.EditValue.ToString());
            }
        }
        #endregion 方法 - 控件事件 - cmbBigProblem_EditValueChanged()， 触发问题大类下拉列表框值改变事件

        #region 方法 - 界面操作 - ResetConditions()，重置条件

        /// <summary>
        /// 重置条件
        /// </summary>
        private void ResetConditions()
        {
            // The control values go back to defaults, and the Tags holding picked stations and the
            // office row are cleared too. Only clearing the Text fields would leave SetConditions
            // still filtering on the old picks.
            txtJobNo.Text = string.Empty;
            cmbBigProblem.ItemIndex = 0;
            cmbSmallProblem.ItemIndex = 0;
            cmbLiabilityState.ItemIndex = 0;
            cmbComplaintScalar.ItemIndex = 0;
            cmbComplaintScalar.ItemIndex = 0;
            dtCompliantProcessStartDate.Text = string.Empty;
            dtCompliantProcessEndDate.Text = string.Empty;
            // A new controller is created to restore the default complaint-time range, as it does
            // in LoadForm.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 93);
            cmbAppealCount.ItemIndex = 0;
            cbbProcessUserCode.ItemIndex = 0;
            cbbRegisterCode.ItemIndex = 0;
            txtRegisterStationList.Text = string.Empty;
            txtRegisterStationList.Tag = null;
            txtDutyStationList.Text = string.Empty;
            txtDutyStationList.Tag = null;
            this.autoOfficeCode.Text = string.Empty;
            this.autoOfficeCode.Tag = null;
            cmbComplaintSource.ItemIndex = 0;
            txtDutyMinMoney.Text = string.Empty;
            txtDutyMaxMoney.Text = string.Empty;
            txtRegisterCode.Text = String.Empty;
            dtCompleteTimeStart.Text = null;
            dtCompleteTimeEnd.Text = null;
        }
        #endregion 方法 - 界面操作 - ResetConditions()，重置条件

        /// <summary>
        /// The operation column is bound to the duty state id. Each cell's button caption and Tag
        /// are therefore decided from that state as the cell is drawn.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the operation column has a button editor. Casting any other cell this way would
            // fail.
            if (e.Column == gcOperation)
            {
                var editInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // A duty under appeal can be processed by anyone. A notify-complete duty can be
                // processed only by head-office users. Every other state opens read-only.
                if (((int)((StationDutyStatus.DUTY_APPEALING))).Equals(e.CellValue) ||
                    (((int)((StationDutyStatus.DUTY_NOTIFY_COMPLETE))).Equals(e.CellValue) && AuthManager.AuthUserInfo.StationType == StationType.HEAD))
                {
                    editInfo.Item.Buttons[0].Caption = "处理";
                    editInfo.Item.Buttons[0].Tag = true;
                }
                else
                {
                    editInfo.Item.Buttons[0].Caption = "查看";
                    editInfo.Item.Buttons[0].Tag = false;
                }
            }
        }
        /// <summary>
        /// The Tag written during drawing is read back here as a bool, which decides whether the
        /// dialog allows processing.
        /// </summary>
        private void gbtnOperation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenDutyAppealProcess((bool)e.Button.Tag);
        }

        /// <summary>
        /// Works on the focused row. If no row object is focused, the dialog receives null.
        /// </summary>
        private void OpenDutyAppealProcess(bool canProcess)
        {
            _currentComplaint = gridView5.GetFocusedRow() as ComplaintProblemDutyInfo;

            FrmDutyAppealProcess frmDutyAppealProcess = new FrmDutyAppealProcess(_currentComplaint, canProcess);
            frmDutyAppealProcess.ShowEdit(_currentComplaint);
        }

        #region F2快捷键

        /// <summary>
        /// F2快捷键，拨打电话
        /// </summary>
        protected override void HotKeyF2()
        {
            // F2 starts an outbound call through the phone manager.
            CallPhoneManager.OutCall();
        }

        #endregion

        #endregion

        #region 事件

        #region 事件 - btnSelectDutyStation_Click，责任网点选择

        /// <summary>
        /// The picker stores the chosen stations in the memo's Tag. SetConditions reads that Tag as
        /// a List of string.
        /// </summary>
        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(this.txtDutyStationList);
        }
        #endregion

        #region 事件 - btnRegisterSelectStation_Click，登记网点选择

        private void btnRegisterSelectStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(this.txtRegisterStationList);
        }

        #endregion

        #region 事件 - btnExport_Click，导出数据

        /// <summary>
        /// Export errors thrown before the background task starts are shown here. Errors inside the
        /// task are handled through Send.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                FindPageExport(_criterion);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出从服务器获取的数据
        /// </summary>
        public void FindPageExport(ComplaintProblemDutyCriterion criterion)
        {
            // The operation column is hidden so that it stays out of the export. Every exit path
            // of the task below shows it again at index 0.
            gcOperation.Visible = false;
            ExeclUtil.ExportBestWith(gridView5);
            //严重投诉全公司自由查询
            SetConditions();
            // Head-office users who tick the whole-network box export without the register-station
            // limit.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD && ckIsAll.Checked)
            {
                _criterion.ComplaintProblemCriterion.RegisterStationCode = null;
            }
            // The incoming argument is replaced by the freshly built criterion, so the export
            // follows the current controls.
            criterion = _criterion;


            // The export button is disabled while the task runs, which stops a second export from
            // starting in parallel.
            lblProgress.Visible = true;
            btnExport.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                string pattern = "正在下载数据,已完成：{0}条，还剩：{1}，完成百分比：{2:F}%";


                List<ComplaintProblemDutyInfo> list = new List<ComplaintProblemDutyInfo>();
                // Rows are fetched 500 at a time. Page 0 is requested first, so the service's
                // total count is known before the loop.
                const int pageSize = 500;

                var pageCriterion = new PageCriterion<ComplaintProblemDutyCriterion>
                {
                    Criterion = criterion,
                    PageIndex = 0,
                    PageSize = pageSize
                };

                PageData<ComplaintProblemDutyInfo> page = null;
                try
                {
                    page =
                        ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(
                            service => service.FindPageExport(pageCriterion),
                            "CRM");
                }
                catch (Exception ex)
                {
                    // A failure on the first page restores the column, the progress label and the
                    // button on the UI thread, then ends the task.
                    Send(ar =>
                    {
                        CommonUI.HandleUIException(((Exception)ar));
                        gcOperation.Visible = true;
                        gcOperation.VisibleIndex = 0;
                        lblProgress.Visible = false;
                        btnExport.Enabled = true;
                    }
                        , ex);
                    return;
                }

                // The progress text shows rows fetched, rows remaining and the percentage of the
                // total.
                list.AddRange(page.DataBody);
                int totalRecord = page.TotalRecords;
                // The page count is rounded up. For example, 1234 records give 1234 / 500 = 2 with
                // a remainder of 234, so there are 3 pages and the loop fetches pages 1 and 2.
                int pageTotalCount = totalRecord % pageSize == 0 ? totalRecord / pageSize : (totalRecord / pageSize + 1);
                Send(ar => { lblProgress.Text = (string)ar; }, string.Format(pattern, list.Count, totalRecord - list.Count, (((double)list.Count / totalRecord) * 100)));

                // Starts at 1 because page 0 has already been added to the list.
                for (int i = 1; i < pageTotalCount; i++)
                {
                    // Waits one second before each further page request.
                    Thread.Sleep(1000);

                    try
                    {
                        pageCriterion.PageIndex = i;

                        page =
                            ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(
                                service => service.FindPageExport(pageCriterion),
                                "CRM");
                    }
                    catch (Exception ex)
                    {
                        Send(ar =>
                        {
                            CommonUI.HandleUIException(((Exception)ar));
                            gcOperation.Visible = true;
                            gcOperation.VisibleIndex = 0;
                            lblProgress.Visible = false;
                            btnExport.Enabled = true;
                        }
                            , ex);
                        return;
                    }

                    list.AddRange(page.DataBody);
                    Send(ar => { lblProgress.Text = (string)ar; }, string.Format(pattern, list.Count, totalRecord - list.Count, (((double)list.Count / totalRecord) * 100)));
                }

                //这里主要是消息弹出框时，在ShowDialog中引起了消息的循环响应，导致提示框弹出时还执行了Send方法，这里解决办法是去掉提示框，并重新生成界面
                Send(ar =>
                {
                    // Reloading the view and exporting happen on the UI thread. The Excel export
                    // takes its columns from gridControl5 and its rows from the collected list.
                    FrmMainParent.GetFrmMain.LoadView(this);
                    ExeclUtil.Export("升级责任投诉", gridControl5, () => list);
                    gcOperation.Visible = true;
                    gcOperation.VisibleIndex = 0;
                    lblProgress.Text = "导出进度";
                    lblProgress.Visible = false;
                    btnExport.Enabled = true;

                }, null);
            });
        }
        #endregion


        /// <summary>
        /// Runs the action on the UI thread with a single argument. The worker task must use it for
        /// every control update.
        /// </summary>
        public void Send(Action<object> action, object agrs)
        {
            Invoke(action, new object[] { agrs }); //要用Invoke而不是用BeginInvoke，因为主线程执行完当前代码后，如果没有消息循环的话，会导致程序退出，委托方法无法执行。
        }

        #region 事件 - btnUpdate_Click，修改处理责任
        /// <summary>
        /// With checked rows, only those rows are updated. With none checked, every record matching
        /// the current filters is fetched and offered for update.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Filters are rebuilt first, so the fallback fetch below uses the current controls.
            SetConditions();
            try
            {
                IList<ComplaintProblemDutyInfo> selectList = SelectCheckbox();
                // SelectCheckbox never returns null. An empty list means no rows were checked.
                if (selectList != null && selectList.Count > 0)
                {
                    #region 验证是否可以修改

                    if (ValidateUpdateInfo(selectList)) return;
                    #endregion

                    using (FrmBatchUpdateDutyMoney frmBatchUpdateDutyMoney = new FrmBatchUpdateDutyMoney(selectList))
                    {
                        if (frmBatchUpdateDutyMoney.ShowDialog() == DialogResult.OK)
                        {
                            pagerControl1.ReLoadData();
                        }
                    }
                }
                else
                {

                    // Fetches all matching duties, not just the page on screen.
                    IList<ComplaintProblemDutyInfo> complaintDutyList = PenaltyDao.Instance.ExprotComplaintDuties(_criterion);

                    if (complaintDutyList != null && complaintDutyList.Count > 0)
                    {
                        #region 验证是否可以修改

                        if (ValidateUpdateInfo(complaintDutyList)) return;

                        #endregion

                        // Here the search re-runs when the dialog raises its closing event. The
                        // checked-rows path above reloads only on an OK result.
                        FrmBatchUpdateDutyMoney frmBatchUpdateDutyMoney = new FrmBatchUpdateDutyMoney(complaintDutyList);
                        frmBatchUpdateDutyMoney.FrmBatchUpdateDutyMoneyClosing += frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing;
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
        #endregion

        /// <summary>
        /// 修改之前验证数据是否准确
        /// </summary>
        /// <param name="selectList"></param>
        /// <returns></returns>
        private static bool ValidateUpdateInfo(IEnumerable<ComplaintProblemDutyInfo> selectList)
        {
            #region 转单的不允许修改
            // A null list counts as invalid, and the caller stops without opening the dialog.
            if (selectList == null || selectList.Count() < 0) return true;

            // A transferred duty that already has a bill number blocks the whole batch.
            var exits = selectList.Where(item => item.ComplaintDuty != null).Any(item => item.ComplaintDuty.DutyType == (int)DutyType.Switch && !string.IsNullOrEmpty(item.ComplaintDuty.BillNo));
            if (exits)
            {
                CommonUI.ShowNoticeMessageBox("已生成账单的不能修改金额！");
                return true;
            }
            #endregion

            // The server time, not the local clock, sets the month boundary.
            DateTime sysTime = Convert.ToDateTime(CoreTime.GetSystemTime);
            DateTime firstDate = Convert.ToDateTime(sysTime.ToString("yyyy-MM-01 00:00:00"));

            // Before day 20 of the current month, complaints from the previous two months can
            // still be changed. From day 20 on, only the previous month can. For example, on day
            // 15 of month M, anything before the first of M-2 is rejected. On day 25, anything
            // before the first of M-1 is rejected.
            if (Convert.ToDateTime(CoreTime.GetSystemTime) < Convert.ToDateTime(sysTime.ToString("yyyy-MM-20 00:00:00")))
            {
                var regularInfoList = selectList.Where(i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-2)).ToList();
                if (regularInfoList.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                    return true;
                }
            }
            else if (Convert.ToDateTime(CoreTime.GetSystemTime) >= Convert.ToDateTime(sysTime.ToString("yyyy-MM-20 00:00:00")))
            {
                var regularInfoList = selectList.Where(i => i.ComplaintProblem.ComplaintTime < firstDate.AddMonths(-1)).ToList();
                if (regularInfoList.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择正确的投诉时间！");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checked rows come from the grid's checkbox selection. A row that is not a
        /// ComplaintProblemDutyInfo is still added, as null.
        /// </summary>
        private IList<ComplaintProblemDutyInfo> SelectCheckbox()
        {
            //获取选择行的行数
            int[] selectRows = gridView5.GetSelectedRows();
            var selectList = new List<ComplaintProblemDutyInfo>();

            //将选择数据放进list里面去
            if (selectRows.Length != 0)
            {
                //循环将选中数据放进list里面去
                for (int i = 0; i < selectRows.Length; i++)
                {
                    var row = gridView5.GetRow(selectRows[i]) as ComplaintProblemDutyInfo;
                    selectList.Add(row);
                }
            }

            return selectList;
        }

        /// <summary>
        /// 金额批量修改关闭时执行索引
        /// </summary>
        private void frmBatchUpdateDutyMoney_FrmBatchUpdateDutyMoneyClosing()
        {
            // Closing the batch dialog re-runs the full search, so changed amounts appear in the
            // grid.
            SearchData();
        }

        #region 完结时间的有效性检查

        /// <summary>
        /// 判断完结起始时间是否大于结束时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtCompleteTimeEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is checked until both ends have a value. Clearing the end date below raises
            // this handler again, and it returns here.
            if (string.IsNullOrEmpty(dtCompleteTimeEnd.Text) || string.IsNullOrEmpty(dtCompleteTimeStart.Text))
            {
                return;
            }
            // For the order check, the start is moved to the start of its day and the end to the
            // last second of its day. A start and end on the same day therefore always pass.
            var startTime = Convert.ToDateTime(dtCompleteTimeStart.DateTime.ToString("yyyy-MM-dd ") + " 00:00:00");
            var endTime = Convert.ToDateTime(dtCompleteTimeEnd.DateTime.ToString("yyyy-MM-dd ") + " 23:59:59");
            if (endTime < startTime)
            {
                CommonUI.ShowMessageBox("起始时间不能大于结束时间，请重新选择");
                dtCompleteTimeEnd.Text = null;
            }
            else if ((dtCompleteTimeEnd.DateTime - dtCompleteTimeStart.DateTime).Days > 30)
            {
                // The span check uses the raw DateTime values. An end exactly 30 days after the
                // start is allowed. An end 31 days after the start is cleared.
                CommonUI.ShowMessageBox("只能查询30天内的数据，请重新选择");
                dtCompleteTimeEnd.Text = null;
            }
        }

        /// <summary>
        /// 考虑到单独选择开始时间时，先调用这个事件，所以对于时间点出的代码重复忽略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtCompleteTimeStart_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a start date alone does nothing. Once an end date exists, the same order
            // and span checks run.
            if (string.IsNullOrEmpty(dtCompleteTimeEnd.Text))
            {
                return;
            }
            dtCompleteTimeEnd_EditValueChanged(sender, e);
        }


        #endregion

        #region 事件-批量修改升级责任金额
        /// <summary>
        /// Opens the batch money-update view only for three fixed login names. Every other user
        /// gets a no-permission message.
        /// </summary>
        private void btnBatchUpdate_Click(object sender, EventArgs e)
        {
            if ((AuthManager.AuthUserInfo.LoginName == "00000001" || AuthManager.AuthUserInfo.LoginName == "00000002")
                || AuthManager.AuthUserInfo.LoginName == "00000003")
            {
                var main = FrmMainParent.GetFrmMain;
                main.LoadView("/ComplaintConsult/FrmUpdateDutyMoney");
            }
            else
            {
                CommonUI.ShowMessageBox("没有权限");
            }
        }
        #endregion



        #endregion
    }
}
