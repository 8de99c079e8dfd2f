/*
 * Backs the leader complaint-query screen. The Load handler sets up the controls: it shows or
 * hides options by the login station type, binds the lookups and grid editors, and sets defaults.
 * A search runs SetConditions and then reloads pagerControl1. The pager's LoadData callback sends
 * a paged JSON request to one of two services. The EPS-or-waybill path reuses the
 * ComplaintProblemCriterion that SetConditions just built, so SetConditions must run before every
 * ReLoadData. The other path builds its own criterion with GetCriterion. The register and accept
 * station codes are shared state: the autocomplete ItemSelected handlers set them, and any text
 * edit clears them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Common.ComplaintCommon;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.IService;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Convert;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using C5.CRM.Client.ComplaintConsult.SubClass;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Client.BaseConfig;
using C5.Framework.Utility;
using Newtonsoft.Json;
using DevExpress.Data.Filtering;
using C5.CRM.Client.Service.Common;
using C5.CRM.Service.Contract.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉查询
    /// </summary>
    public partial class UcComplaintQueryForLeader : UcBaseControl
    {
        /// <summary>
        /// UcComplaintQueryForLeader_Load
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">e</param>
        [Category("ComplaintQueryType"), Browsable(true)]
        private void UcComplaintQueryForLeader_Load(object sender, EventArgs e)
        {
            // In the designer the DesignMode check skips everything below, so the login-dependent
            // and data-binding calls never run there.
            if (!DesignMode)
            {
                // Any exception in this setup goes to CommonUI.HandleUIException. The steps after
                // the failing one are skipped, so later controls stay unbound and without
                // defaults.
                try
                {
                    //只有总部权限以上看的到incluceAll
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        // The "all complaints" box is shown to HEAD, MANAGE_AREA and REGION_MANAGE
                        // stations and hidden for every other station type.
                        chkAllComplaint.Visible = true;
                    }
                    else
                    {
                        chkAllComplaint.Visible = false;
                    }

                    if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        // The register-station box uses a narrower set than the box above:
                        // MANAGE_AREA and REGION_MANAGE only, so HEAD stations do not see it.
                        chkRegisterStation.Visible = true;
                    }
                    else
                    {
                        chkRegisterStation.Visible = false;
                    }

                    // Both completion-time pickers are capped at the moment the control loaded.
                    // Nothing in this code moves the cap later, so times after the load cannot be
                    // picked.
                    this.dtCompleteTimeEnd.Properties.MaxValue = DateTime.Now;
                    this.dtCompleteTimeStart.Properties.MaxValue = DateTime.Now;

                    // The assist-status lookup feeds IsApplyAssist in SetConditions through an
                    // (int) cast, so its EditValue must hold an int when a search runs.
                    EnumBindHelper.InitLookUpEdit(cbbxiezhu, typeof(AssistStatus), true);
                    //mdm组件 初始化自动补全筛选
                    MdmAutoCompleteHelper.InitUpProvinceDownStationAutoComplete(autoRegisterStation);
                    // The register-station autocomplete uses the province-down-to-station scope,
                    // while the accept station uses the plain station list. A pick from either
                    // lands in the matching ItemSelected handler below.
                    MdmAutoCompleteHelper.InitStationAutoComplete(autoAcceptStation);
                    //初始化登记人
                    InitRegisterUser();
                    //初始化业务类型
                    EnumBindHelper.InitLookUpEdit(cbbBusinessTypeCode, typeof(BusinessType), false);
                    // Preselects key 1. pagerControl1_LoadData, GetCriterion and SetConditions all
                    // cast this EditValue to int, so a value must be set before the first search.
                    cbbBusinessTypeCode.EditValue = 1;
                    //初始化申诉类型
                    CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplaintType, typeof(ComplaintType), FunctionRight);
                    ////初始化状态
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    // The register-organisation lookup is read back by GetRegisterStationType,
                    // which maps its int key to a StationType string.
                    EnumBindHelper.InitLookUpEdit(cbbRgisterOrg, typeof(RegisterStationType));
                    // The default status is stored as an int so that it matches the (int) casts
                    // that GetCriterion and SetConditions apply to this EditValue.
                    cbbProcessStatus.EditValue = Convert.ToInt32(ComplaintProcessStatus.WaitChoose);
                    //加载下拉显示信息
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExComplaintUserType, typeof(ComplaintCustomerType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExBusinessTypeCode, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(rpiDecisionResult, typeof(DecisionResult));

                    //问题类型 查看类型（自己选的问题类型和申诉的问题类型）
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExComplaintType, typeof(ComplaintType));
                    // The grid repository editors from here to the station and district editors
                    // below only turn stored codes into display names in the result grid. They do
                    // not affect the query.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExStateID, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExReminder, typeof(RemindersType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExAssistType, typeof(AssistStatus));
                    CrmComboBoxHelper.InitBigType(this.gccbExBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(this.gccbExBusinessSmallProblemId);
                    MdmGridLookUpEditHelper.InitStation(this.gccbExRegisterStationCode);
                    MdmGridLookUpEditHelper.InitStation(this.gccbExAcceptStationName);
                    MdmGridLookUpEditHelper.InitStation(this.gccbExSendManagerArea);
                    MdmGridLookUpEditHelper.InitStation(this.gccbExComplaintManagerArea);
                    MdmGridLookUpEditHelper.InitDistrict(this.gccbExComplaintProv);
                    MdmGridLookUpEditHelper.InitDistrict(this.gccbExSendProv);

                    //只显示普通件
                    var businessTypeComBoxInfoList = cbbBusinessTypeCode.Properties.DataSource as IList<EnumComBoxInfo>;
                    // The null check skips the filtering if the helper bound something other than
                    // an IList<EnumComBoxInfo>. In that case the bundle types stay in the list.
                    if (businessTypeComBoxInfoList != null)
                    {
                        // Rebinds the list without the WBundle and ZBundle keys. For example, a
                        // list of EPS, WBundle, ZBundle and one other type becomes EPS and that
                        // other type. EditValue was already set to 1 before this filtering.
                        cbbBusinessTypeCode.Properties.DataSource = businessTypeComBoxInfoList.Where(m =>
                            ((int)((BusinessType)m.Key) != (int)BusinessType.WBundle) &&
                            ((int)((BusinessType)m.Key) != (int)BusinessType.ZBundle)).ToList();
                    }

                    //在件这里只用显示 题目类型和问题件类型
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

                    //始发地枢纽代码
                    MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtOfficeCode);

                    //gccbApplyAssist 协助
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbApplyAssist, typeof(AssistStatus));

                    //gccbReminders 催单类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));

                    //LastReplayStation 结果类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));

                    //StateName 处理状态
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));

                    //ComplaintTypeName 投诉类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));

                    //PriorLevel 优先级
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));

                    //TypeCode 业务类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                    // Register and accept station columns in the second grid resolve station codes
                    // to names through the master-data station editor.
                    MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);

                    //AcceptStationName 受理网点
                    MdmGridLookUpEditHelper.InitStation(this.gccbAcceptStationCode);

                    //申诉时间
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);

                    // Default time window is the whole day. SetConditions and GetCriterion join
                    // these times to the chosen dates, so a search covers the start date from
                    // midnight up to 23:59 on the end date.
                    this.teComplaintStartTime.EditValue = "00:00";
                    // The end time is set to the last minute of the day.
                    this.teComplaintEndTime.EditValue = "23:59";

                    //协查类型
                    EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));

                    // The activity-filter labels are overwritten at load time, replacing whatever
                    // text the designer gave them.
                    lblActiveAssistDutyStation.Text = "派件网点";
                    lblActiveAssistSendStation.Text = "始发网点";

                    // 理赔状态
                    EnumBindHelper.InitLookUpEdit(cmbClaimState, typeof(ClaimState), true);
                    // Claim state gets both a search lookup and two grid column editors.
                    // SetConditions casts cmbClaimState.EditValue to int, so it must hold an int.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbClaimState, typeof(ClaimState));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExClaimState, typeof(ClaimState));

                    MdmGridLookUpEditHelper.InitStation(this.gccbExAssistComplaintCode);
                    MdmGridLookUpEditHelper.InitStation(this.gccbExAssistSendStationCode);
                }
                catch (Exception exception)
                {
                    // Setup errors are only reported through CommonUI; the control stays open in
                    // whatever state setup reached.
                    CommonUI.HandleUIException(exception);
                }
            }
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">e</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button goes through SearchData, so the user sees the progress display. LoadData
            // does the same work without it.
            SearchData();
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Same sequence as SearchData but with no progress display. The conditions are rebuilt
            // first so the pager callback never reads a stale ComplaintProblemCriterion.
            SetConditions();
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 搜搜数据
        /// </summary>
        public void SearchData()
        {
            // The progress display is hidden even if the reload throws.
            ShowProgress("正在加载数据");
            try
            {
                // Order matters: ReLoadData calls pagerControl1_LoadData, which reads the
                // ComplaintProblemCriterion that this call has just replaced.
                SetConditions();
                this.pagerControl1.ReLoadData();
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="totalRecords">总条数</param>
        /// <returns>数据</returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {

            try
            {
                string serviceCondition = string.Empty;
                // Picks the service path. If the business type is EPS or a waybill is typed, the
                // full SetConditions criterion goes to FindComplaintLeaderPage. Otherwise the
                // narrower GetCriterion result goes to GetComplaintBills. For example, a non-EPS
                // type with a waybill entered takes the first path. A null EditValue makes the
                // cast throw, and the catch below handles it.
                if ((int)this.cbbBusinessTypeCode.EditValue == (int)BusinessType.EPS || !string.IsNullOrEmpty(this.txtWaybillNum.Text))
                {
                    var pageCriterion = new PageCriterion<ComplaintProblemCriterion> { PageIndex = pageIndex, PageSize = pageSize, Criterion = ComplaintProblemCriterion };
                    // The page request is sent as a JSON string and the reply comes back as a JSON
                    // string. It is deserialized into PageData, whose TotalRecords drives the
                    // pager's page count.
                    serviceCondition = JsonConvert.SerializeObject(pageCriterion);
                    var result = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IComplaintConsultService, string>(temp => temp.FindComplaintLeaderPage(serviceCondition), ModuleName.CRM));
                    if (result != null)
                    {
                        totalRecords = result.TotalRecords;
                        // DataBody becomes the grid's data for this page.
                        return result.DataBody;
                    }
                }
                else
                {
                    // This path ignores the criterion that SetConditions built. Filters that only
                    // SetConditions fills, such as user level, completion time and activity lists,
                    // are not sent here.
                    var pageCriterion = new PageCriterion<ComplaintProblemCriterion> { PageIndex = pageIndex, PageSize = pageSize, Criterion = GetCriterion() };
                    serviceCondition = JsonConvert.SerializeObject(pageCriterion);
                    var result = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>(temp => temp.GetComplaintBills(serviceCondition), ModuleName.CRM));
                    if (result != null)
                    {
                        totalRecords = result.TotalRecords;
                        return result.DataBody;
                    }
                }
            }
            catch (Exception ex)
            {
                // Service or cast errors are shown to the user and the method falls through to the
                // empty result below.
                CommonUI.HandleUIException(ex);
            }

            // Reached on a null reply or after an exception: the pager receives zero records and
            // no data, so the grid shows empty.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 设置Trigger状态
        /// </summary>
        /// <param name="state">状态</param>
        private void SetTriggersState(bool state)
        {
            // Has the same effect as SetRegisterStationTriggersState: it switches the
            // register-station autocomplete triggers on or off.
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 登记网点文本改变时
        /// </summary>
        /// <param name="sender">objct</param>
        /// <param name="e">参数</param>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any text change drops the chosen station. GetCriterion and SetConditions use
            // RegisterStationCode only while Tag is non-null, so typed text that was never picked
            // from the list adds no station filter.
            this.autoRegisterStation.Tag = null;
            this.RegisterStationCode = null;
        }

        /// <summary>
        /// 受理网点文本改变事件
        /// </summary>
        /// <param name="sender">objct</param>
        /// <param name="e">参数</param>
        private void autoAcceptStation_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for the accept station: editing the text clears Tag and the code, and
            // SetConditions then skips the accept-station filter.
            this.autoAcceptStation.Tag = null;
            this.AcceptStationCode = null;
        }

        /// <summary>
        /// 设置登记网点自动补全控件属性状态
        /// </summary>
        /// <param name="state">是否可用</param>
        private void SetRegisterStationTriggersState(bool state)
        {
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 设置受理网点自动补全控件属性状态
        /// </summary>
        /// <param name="state">是否可用</param>
        private void SetAcceptStationTriggersState(bool state)
        {
            this.autoAcceptStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 登记网点_项被选中时
        /// </summary>
        /// <param name="obj">选择对象</param>
        private void autoRegisterStation_ItemSelected(object obj)
        {
            // Non-DataRowView selections are ignored, leaving the previous Tag and code unchanged.
            DataRowView stationRow = obj as DataRowView;
            if (stationRow != null)
            {
                // Triggers are off while Text is set in code, so the autocomplete does not react
                // to its own assignment. Tag and code are assigned after Text, so if the
                // assignment raises EditValueChanged, that handler's clearing is undone.
                this.SetRegisterStationTriggersState(false);
                this.autoRegisterStation.Text = stationRow["StationName"] as string;
                this.autoRegisterStation.Tag = stationRow;
                this.RegisterStationCode = stationRow["StationCode"] as string;
                this.SetRegisterStationTriggersState(true);
            }
        }

        /// <summary>
        /// 受理网点_项被选中
        /// </summary>
        /// <param name="obj">选择项变化</param>
        private void autoAcceptStation_ItemSelected(object obj)
        {
            DataRowView stationRow = obj as DataRowView;
            if (stationRow != null)
            {
                // Same order as the register-station handler: disable the triggers, set the text,
                // then store the row and the code, then re-enable the triggers.
                this.SetAcceptStationTriggersState(false);
                this.autoAcceptStation.Text = stationRow["StationName"] as string;
                this.autoAcceptStation.Tag = stationRow;
                this.AcceptStationCode = stationRow["StationCode"] as string;
                this.SetAcceptStationTriggersState(true);
            }
        }

        /// <summary>
        /// 获得查询条件
        /// </summary>
        /// <returns>得到查询条件</returns>
        public ComplaintProblemCriterion GetCriterion()
        {
            // Builds a new criterion from the controls for the GetComplaintBills path. Unlike
            // SetConditions, it does not store the result in ComplaintProblemCriterion.
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
            criterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                // Joins the day-formatted date with TimeOfDay and parses the result. For example,
                // an end date with 23:59 becomes that date plus " 23:59:00". This depends on
                // DATE_FORMAT_DAY being readable by DateTime.Parse under the current culture.
                criterion.ComplaintStartTime = DateTime.Parse(this.dtComplaintStartDate.DateTime.ToString(FormatConstants.DATE_FORMAT_DAY) + " " +
                        this.teComplaintStartTime.Time.TimeOfDay);
                criterion.ComplaintEndTime = DateTime.Parse(this.dtComplaintEndDate.DateTime.ToString(FormatConstants.DATE_FORMAT_DAY) + " " +
                        this.teComplaintEndTime.Time.TimeOfDay);
            }
            // A key of -1 is treated as "no filter" and leaves the field at its default. The same
            // rule applies to the type, problem and source checks below.
            if ((int)this.cbbProcessStatus.EditValue != -1)
            {
                criterion.StateId = (int)this.cbbProcessStatus.EditValue;
            }
            if ((int)this.cbbBusinessTypeCode.EditValue != -1)
            {
                criterion.TypeCode = (int)this.cbbBusinessTypeCode.EditValue;
            }
            // The nullable cast lets an empty lookup through: null != -1 is true, so BigProblemId
            // is set to null rather than skipped.
            if ((int?)this.cbbBigProblem.EditValue != -1)
            {
                criterion.BigProblemId = (int?)this.cbbBigProblem.EditValue;
            }
            if ((int?)this.cbbSmallProblem.EditValue != -1)
            {
                criterion.SmallProblemId = (int?)this.cbbSmallProblem.EditValue;
            }
            // The check reads Text but assigns EditValue as string. A non-string EditValue
            // therefore gives a null RegisterUserCode.
            if (!string.IsNullOrEmpty(this.cbbRegisterCode.Text))
            {
                criterion.RegisterUserCode = this.cbbRegisterCode.EditValue as string;
            }
            if (!string.IsNullOrEmpty(this.txtWaybillNum.Text))
            {
                criterion.WaybillNo = this.txtWaybillNum.Text;
            }
            if ((int)this.cbbComplaintSource.EditValue != -1)
            {
                criterion.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
            }
            // The station code counts only when it was picked from the list (Tag set), not merely
            // typed.
            if (!string.IsNullOrEmpty(this.autoRegisterStation.Text) && this.autoRegisterStation.Tag != null)
            {
                criterion.RegisterStationCode = this.RegisterStationCode;
            }
            return criterion;
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="criterion">投诉呢查询查询参数</param>
        public void SetQueryParams(ComplaintProblemCriterion criterion)
        {
            // Copies the dates into the pickers and stores the criterion. SetConditions replaces
            // ComplaintProblemCriterion with a new object on the next SearchData or LoadData, so
            // only the dates carry into that search.
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            ComplaintProblemCriterion = criterion;             

        }

        /// <summary>
        /// 先组织查询条件
        /// </summary>
        private void SetConditions()
        {
            //想组织查询条件 如果上面有点条件是采用的编辑控件 是datatbale的 
            //都不能序列化 从新组织问题 把查询条件进行拆分
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            // Each (int) cast below requires the lookup to hold a boxed int. A null or differently
            // typed value throws here, before any service call.
            ComplaintProblemCriterion.CurrentStationType = GetRegisterStationType();
            ComplaintProblemCriterion.IsApplyAssist = (int)this.cbbxiezhu.EditValue;
            // Blank or whitespace-only waybill text becomes null; other text is trimmed and
            // upper-cased, so " ab12 " becomes "AB12". The branch test in pagerControl1_LoadData
            // reads the raw Text instead.
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNum.Text) ? null : this.txtWaybillNum.Text.Trim().ToUpper();
            ComplaintProblemCriterion.BigProblemId = (int)this.cbbBigProblem.EditValue;
            ComplaintProblemCriterion.SmallProblemId = (int)this.cbbSmallProblem.EditValue;
            ComplaintProblemCriterion.StateId = (int)this.cbbProcessStatus.EditValue;
            ComplaintProblemCriterion.ComplaintSourceId = (int)this.cbbComplaintSource.EditValue;
            ComplaintProblemCriterion.ComplaintType = (int)this.cbbComplaintType.EditValue;
            ComplaintProblemCriterion.TypeCode = (int)this.cbbBusinessTypeCode.EditValue;
            ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;

            // OfficeCode comes from the autocomplete's Tag, so typed text without a pick gives
            // null.
            ComplaintProblemCriterion.OfficeCode = this.atxtOfficeCode.Tag as string;//Tag即邮政区码

            //申诉时间
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(this.dtComplaintStartDate.DateTime.ToString(FormatConstants.DATE_FORMAT_DAY) + " " +
                        this.teComplaintStartTime.Time.TimeOfDay);
                ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(this.dtComplaintEndDate.DateTime.ToString(FormatConstants.DATE_FORMAT_DAY) + " " +
                        this.teComplaintEndTime.Time.TimeOfDay);
            }

            //权限sql
            ComplaintProblemCriterion.SecurityFunctionRight = this.SetSecurityFunctionRight;

            //完结时间
            if (!string.IsNullOrEmpty(this.dtCompleteTimeStart.Text) && !string.IsNullOrEmpty(this.dtCompleteTimeEnd.Text))
            {
                // Both ends must be filled for the completion range to apply. Unlike the complaint
                // range, the picker's DateTime is used as is, with its own time part.
                ComplaintProblemCriterion.CompleteStartTime = this.dtCompleteTimeStart.DateTime;
                ComplaintProblemCriterion.CompleteEndTime = this.dtCompleteTimeEnd.DateTime;//CompleteTimeStart CompleteTimeEnd
            }

            if (!string.IsNullOrEmpty(this.txtRegisterCode.Text))
            {
                ComplaintProblemCriterion.RegisterCode = this.txtRegisterCode.Text;
            }

            // Sets the user scope. Users with the CustomerManager right get the ManagerId level,
            // and a single register user is added only when something other than the all key is
            // selected.
            if (FunctionRight[SecurityFunctionRights.CustomerManager])
            {
                ComplaintProblemCriterion.UserLevel = UserLevels.ManagerId;
                if (this.cbbRegisterCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    ComplaintProblemCriterion.RegisterUserCode = this.cbbRegisterCode.EditValue.ToString();
                }
            }
            else
            {
                ArrayList userCodes = new ArrayList();
                // The register-user lookup must be bound to a DataTable with a UserCode column;
                // otherwise table is null and the row count throws.
                DataTable table = this.cbbRegisterCode.Properties.DataSource as DataTable;
                // More than one row means the all entry plus at least one user. For example, with
                // rows [all, u1, u2] and "all" selected, RegisterUserCodeList becomes [u1, u2].
                // With one row or none, the user is limited to their own login name.
                if (table.Rows.Count > 1)
                {
                    //排除全部的CODE
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        string code = table.Rows[i]["UserCode"] as string;
                        if (!code.Equals(ComboCommonValue.ComboAllKey))
                        {
                            userCodes.Add(code);
                        }
                    }
                    ComplaintProblemCriterion.UserLevel = UserLevels.SubordinatesId;
                    if (this.cbbRegisterCode.EditValue.ToString() == ComboCommonValue.ComboAllKey.ToString())
                    {
                        ComplaintProblemCriterion.RegisterUserCodeList = userCodes;
                    }
                    else
                    {
                        ComplaintProblemCriterion.RegisterUserCode = this.cbbRegisterCode.EditValue.ToString();
                    }
                }
                else
                {
                    ComplaintProblemCriterion.UserLevel = UserLevels.Own;
                    ComplaintProblemCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                }
            }

            // The accept-station code is used only when the box is enabled, holds non-blank text,
            // and a list pick has set its Tag.
            if (this.autoAcceptStation.Enabled && !string.IsNullOrWhiteSpace(this.autoAcceptStation.Text) && this.autoAcceptStation.Tag != null)
            {
                ComplaintProblemCriterion.AcceptStationCode = this.AcceptStationCode;
            }

            // Must come after the user-scope block, because picking a register station other than
            // the login station clears UserLevel to an empty string and overrides the level chosen
            // above. With no pick, or with the box disabled, the login station is used.
            if (this.autoRegisterStation.Enabled)
            {
                if (!string.IsNullOrWhiteSpace(this.autoRegisterStation.Text) && this.autoRegisterStation.Tag != null)
                {
                    ComplaintProblemCriterion.RegisterStationCode = this.RegisterStationCode;
                    //选择的是登记网点筛选 并且选择的登记网点不是本站 那么就是下属人员的数据
                    if (AuthManager.AuthUserInfo.StationId != this.RegisterStationCode)
                    {
                        ComplaintProblemCriterion.UserLevel = string.Empty;
                    }
                }
                else
                {
                    ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
            else
            {
                ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }

            /* 活跃度相关查询条件 */
            // 派件网点-受理网点
            if (!string.IsNullOrEmpty(this.txtActiveAssistDutyStation.Text))
            {
                // Any text in an activity box sets ActivedAssistFlag to 1 and takes its code list
                // from Tag. The Tag must be a List<string> or null, or the cast throws.
                ComplaintProblemCriterion.ActivedAssistFlag = 1;
                ComplaintProblemCriterion.ActivedAssistDutyCodeList = (List<string>)this.txtActiveAssistDutyStation.Tag;
            }
            // 始发网点-受理网点
            if (!string.IsNullOrEmpty(this.txtActiveAssistSendStation.Text))
            {
                ComplaintProblemCriterion.ActivedAssistFlag = 1;
                ComplaintProblemCriterion.ActivedAssistSendCodeList = (List<string>)this.txtActiveAssistSendStation.Tag;
            }

            // 理赔状态
            ComplaintProblemCriterion.ClaimState = (int)this.cmbClaimState.EditValue;
            // Checking the B-net box sets the BLTType distinct id and also forces
            // ActivedAssistFlag to 1, even when both activity boxes are empty.
            if (this.ckeIsSelectBNet.Checked)
            {
                ComplaintProblemCriterion.DistinctId = DistinctTypes.BLTType;
                ComplaintProblemCriterion.ActivedAssistFlag = 1;
            }
        }

        /// <summary>
        /// 获取登记机构类型枚举
        /// </summary>
        /// <returns>登记机构类型</returns>
        private string GetRegisterStationType()
        {
            // Maps the register-organisation key to a StationType string. Create maps to BRANCH,
            // and any key not listed gives an empty string.
            switch ((int)this.cbbRgisterOrg.EditValue)
            {
                case (int)RegisterStationType.Head:
                    return StationType.HEAD;
                case (int)RegisterStationType.ManageArea:
                    return StationType.MANAGE_AREA;
                case (int)RegisterStationType.RegionManage:
                    return StationType.REGION_MANAGE;
                case (int)RegisterStationType.Create:
                    return StationType.BRANCH;
                default:
                    return string.Empty;
            }
        }
    }
}
