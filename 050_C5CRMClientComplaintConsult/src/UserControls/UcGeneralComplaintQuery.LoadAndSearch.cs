/*
 * Fills the general complaint query control and turns its filters into paged results. The Load
 * handler binds the filter lookups, the grid's in-cell editors and the default dates and times,
 * and hides some options depending on the signed-in user's station type. The station auto-complete
 * boxes keep a picked station code in RegisterStationCode or AcceptStationCode, and typing clears
 * it again. A search runs SetConditions and then reloads or refreshes the pager, which calls
 * pagerControl1_LoadData for each page. That callback takes the notifier-service path when
 * isNoticeQuery is set and the general complaint page service otherwise, then runs a chain of
 * Init* helpers that fill display-only fields on the returned rows before the grid shows them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.BLL;
using C5.CRM.Client.ComplaintConsult.Code;
using C5.CRM.Client.ComplaintConsult.Commom;
using C5.CRM.Client.ComplaintConsult.Model;
using C5.CRM.Client.ComplaintConsult.Service;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.Model.Request;
using C5.Mdm.Service.Contract.Model.Response;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.CommonBusiness.Client.BasicInfoMaintainer;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using EnumComBoxInfo = C5.Common.Client.EnumComBoxInfo;
using Newtonsoft.Json;
using C5.CRM.Client.ComplaintConsult.UserControls.Bus;
using NORRAREL.Framework.Client.DataAccess.Service.FrmSetting;
using NORRAREL.Framework.Client.DataAccess.Service.Authority;
using DevExpress.Utils;
using C5.CRM.Client.ComplaintConsult.Component;
using C5.CRM.Client.ComplaintConsult.UserControls.ComplaintConstProblem;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [Browsable(true), Category("ComplaintQueryType")]
        private void UcBackComplaintQuery_Load(object sender, EventArgs e)
        {
            // Setup runs only at run time; in the designer the control is shown with nothing bound
            // and no defaults set.
            if (this.DesignMode == false)
            {
                // An exception from any step below goes to CommonUI.HandleUIException, so a
                // failure partway leaves the later controls unbound while the control still loads.
                try
                {
                    MdmAutoCompleteHelper.InitStationAutoComplete(autoRegisterStation);
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(autoLiabilityStation);
                    MdmAutoCompleteHelper.InitStationAutoComplete(autoAcceptStationCode);
                    // Head office, management-area and region-management users get the list from
                    // InitComplaintType, which holds the "all" entry and COMPLAINT only. Their
                    // complaint-station and release-diversion boxes are hidden and the
                    // accept-station filter is ticked. Every other user gets the full
                    // ComplaintType enum.
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD ||
                        AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA ||
                        AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE) //总部
                    {
                        this.InitComplaintType();
                        this.chkFenliu.Visible = false; //隐藏解除分流
                        this.chkComplaintStation.Visible = false; //隐藏客诉网点
                        this.chkAccept.Checked = true; //受理网点默认为当前用户所属网点

                    }
                    else //非总部的用户
                    {
                        C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbComplaintType, typeof(ComplaintType));
                        this.chkFenliu.Visible = true;
                        this.chkComplaintStation.Visible = true;
                        this.chkAccept.Checked = false;
                    }

                    this.cbbBigProblem.InitBigType();

                    // The extra true argument here and for the complaint source and claim state
                    // lookups is passed only to these filters. The other enum filters use the
                    // helper's default.
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbxiezhu, typeof(AssistStatus), true);
                    this.cbbComplaintSource.InitComplaintSource(ComplaintType.COMPLAINT, true);
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbBusinessTypeCode, typeof(BusinessType), false);
                    // The business type list drops the entry keyed 99 and defaults to key 1. If
                    // the helper binds a source that is not an IList<EnumComBoxInfo>, the cast
                    // gives null and the list stays unfiltered. pagerControl1_LoadData casts
                    // EditValue straight to int, so the value set here must stay an int.
                    var dataSource = this.cbbBusinessTypeCode.Properties.DataSource as IList<EnumComBoxInfo>;
                    if (dataSource != null) cbbBusinessTypeCode.Properties.DataSource = dataSource.Where(ee => ee.Key != 99).ToList();
                    this.cbbBusinessTypeCode.EditValue = 1;
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbPriorLevel, typeof(PriorLevel));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbLastReplayStation, typeof(LastProcess));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbTimeOut, typeof(TimeOutType));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbFirstReplyState, typeof(FirstReplyState));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbRemindersStatus, typeof(ReminderTagType));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbAppealStatus, typeof(AppealStatusType));

                    // The cbb* controls are search filters, while the gccb* and gcbb* items are
                    // the grid's in-cell editors. The in-cell editors map each row's integer codes
                    // to display text in the result columns.
                    this.cbbProcessCategory.InitProcessCategoryLookUpEdit(typeof(ComplaintProcessCategory), true);
                    this.gccbComplaintSource.InitComplaintSource();
                    this.gccbBusinessBigProblemId.InitBigType();
                    this.gccbBusinessSmallProblemId.InitSmallType();
                    InitAcceptUser();

                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbApplyAssist, typeof(AssistStatus));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbLastReplayStation, typeof(LastProcess));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(BusinessType));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbPriorLevel, typeof(PriorLevel));

                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbAppealStatus, typeof(AppealStatusType));

                    this.gccbRegisStationCode.InitStation();
                    this.gccbAcceptStationCode.InitStation();

                    // The complaint date pair and the completion date pair are each handed to a
                    // controller with the arguments 7 and 366. The controller objects are not kept
                    // in fields.
                    new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 366);
                    new DateEditTimeController(this.dtCompliantCompleteStartDate, this.dtCompliantCompleteEndDate, 7, 366);
                    // The time editors get their defaults first. Then the completion and accept
                    // date boxes are blanked, so by default only the complaint date range filters.
                    // btnSearch_Click checks the 31-day limit only when both complaint dates have
                    // text.
                    InitTimeControl();
                    dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;
                    dtAcceptStartDate.Text = dtAcceptEndDate.Text = null;
                    // CurrentStationType is stored for use elsewhere. The same three station types
                    // as above decide whether the my-assist, grab-single and sub-accept-station
                    // options stay visible.
                    CurrentStationType = AuthManager.AuthUserInfo.StationType;
                    if (CurrentStationType != StationType.HEAD && CurrentStationType != StationType.MANAGE_AREA && CurrentStationType != StationType.REGION_MANAGE)
                    {
                        chkMyAssist.Visible = false;
                        btnGrabSingle.Visible = false;
                        chkSubAcceptStation.Visible = false;
                    }
                    cbbOrderChannel.InitOrderChannel();
                    InitProductType();
                    InitStaticStationType(ccbDutyProvinceCode);
                    InitStaticStationType(ccbAcceptProvinceCode);

                    // Both active-assist labels show the same BandingHelper.LastFaultStation text.
                    lblActiveAssistDutyStation.Text = BandingHelper.LastFaultStation;
                    lblActiveAssistSendStation.Text = BandingHelper.LastFaultStation;
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbClaimState, typeof(ClaimState), true);
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbClaimState, typeof(ClaimState));
                    // Sorting is enabled on the result grid here, after the columns' editors are
                    // bound.
                    this.gvComplaintProblem.OptionsCustomization.AllowSort = true;
                    InitStateId();
                    InitReturnResolvedStatus();
                    BandingHelper.InitComplaintSignType(this.cbbComplaintSignType);
                    InitReturnMyd();
                    InitReturnResultType();
                }
                catch (Exception exception)
                {
                    CommonUI.HandleUIException(exception);
                }
            }
        }
        /// <summary>
        /// 初始化受理人
        /// </summary>
        private void InitAcceptUser()
        {
        }

        /// <summary>
        /// 时间插件，设置默认时间
        /// </summary>
        private void InitTimeControl()
        {
            // Each of the three ranges starts with the same shared start-of-day and end-of-day
            // times from BandingHelper.
            teComplaintStartTime.EditValue = BandingHelper.TIME_ZONE;
            teComplaintEndTime.EditValue = BandingHelper.TIME_ZONE_END;
            teAcceptStartTime.EditValue = BandingHelper.TIME_ZONE;
            teAcceptEndTime.EditValue = BandingHelper.TIME_ZONE_END;
            teCompleteStartTime.EditValue = BandingHelper.TIME_ZONE;
            teCompleteEndTime.EditValue = BandingHelper.TIME_ZONE_END;
        }

        /// <summary>
        /// A null selection is ignored; any other complaint goes to ComplaintSelected.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 登记网点编码
        /// </summary>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears the stored row and code. A code is therefore kept only after a pick
            // from the auto-complete list, and free text alone leaves RegisterStationCode null.
            this.autoRegisterStation.Tag = null;
            this.RegisterStationCode = null;
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            autoRegisterStation.TriggersEnabled = state;
        }

        private void autoRegisterStation_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Triggers are switched off while the picked name is written into Text. Tag and
                // code are set after Text, so the clearing in autoRegisterStation_EditValueChanged
                // cannot wipe them if the Text write raises that event.
                this.SetRegisterStationTriggersState(false);
                this.autoRegisterStation.Text = row["ORGNAME"] as string;
                this.autoRegisterStation.Tag = row;
                RegisterStationCode = row["ORGCODE"] as string;
                this.SetRegisterStationTriggersState(true);
            }
        }

        private void autoAcceptStationCode_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the register station: typing drops the stored accept station code until
            // an item is picked again.
            this.autoAcceptStationCode.Tag = null;
            this.AcceptStationCode = null;
        }

        private void SetAcceptStationTriggersState(bool state)
        {
            autoAcceptStationCode.TriggersEnabled = state;
        }

        private void autoAcceptStationCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Same order as for the register station: triggers off, write the name, then store
                // the row and ORGCODE so that the change handler cannot clear them.
                this.SetAcceptStationTriggersState(false);
                this.autoAcceptStationCode.Text = row["ORGNAME"] as string;
                this.autoAcceptStationCode.Tag = row;
                AcceptStationCode = row["ORGCODE"] as string;
                this.SetAcceptStationTriggersState(true);
            }
        }

        /// <summary>
        /// 投诉信息列表：格式化事项按钮的文字与可用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the column with this name is drawn this way. Its cell value is cast to int as a
            // process status, so the column must hold an int.
            if (e.Column.Name == "repositoryItemUcString")
            {
                var value = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                var btn = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // The two terminated states, help-terminated and normal termination, show the
                // details caption. Every other state shows the revoke caption.
                if ((int)e.CellValue == (int)ComplaintProcessStatus.求助终止 || (int)e.CellValue == (int)ComplaintProcessStatus.正常终止)
                {
                    btn.RightButtons[0].Button.Caption = "处理详情";
                }
                else
                {
                    btn.RightButtons[0].Button.Caption = "撤销";
                }
                // The button is reset to enabled on each draw, then disabled only for matching
                // rows, so each cell's state is decided afresh.
                btn.RightButtons[0].Button.Enabled = true;
                btn.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                // A fault-type complaint whose source name contains the given phone-source text
                // gets a disabled button whatever its state.
                if (value.ComplaintType == (int)ComplaintType.FAULT && value.ComplaintSourceName.Contains("集团电话"))
                {
                    btn.RightButtons[0].Button.Enabled = false;
                    btn.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        private void InitComplaintType()
        {
            // Builds the list with the shared "all" entry at index 0, followed only by the
            // ComplaintType field named COMPLAINT. For example, an enum with FAULT and COMPLAINT
            // gives the list [all, complaint], and "all" is selected.
            List<EnumComBoxInfo> enumComBoxInfoList = new List<EnumComBoxInfo>();
            //JMSR优化，根据下拉框选择查询客服与投诉
            List<EnumDescription> typeDescription = EnumDescription.GetFieldTexts(typeof(ComplaintType)).ToList();
            foreach (EnumDescription desc in typeDescription)
            {
                if (desc.FieldName == ComplaintType.COMPLAINT.ToString())
                {
                    enumComBoxInfoList.Add(new EnumComBoxInfo { Key = desc.EnumValue, Value = desc.EnumDisplayText });
                }
            }
            EnumComBoxInfo enumComBoxInfo = new EnumComBoxInfo
            {
                Key = ComboCommonValue.ComboAllKey,
                Value = ComboCommonValue.ComboAllValue
            };
            enumComBoxInfoList.Insert(0, enumComBoxInfo);

            this.cbbComplaintType.Properties.DataSource = enumComBoxInfoList;
            this.cbbComplaintType.Properties.ValueMember = "Key";
            this.cbbComplaintType.Properties.DisplayMember = "Value";
            // Columns.Add appends a display column each time this runs. It is called once, from
            // the Load handler.
            this.cbbComplaintType.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
            if (enumComBoxInfoList.Count > 0)
            {
                this.cbbComplaintType.EditValue = enumComBoxInfoList[0].Key;
                this.cbbComplaintType.ItemIndex = 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing isNoticeQuery makes pagerControl1_LoadData take the regular service path
            // instead of the timer path.
            isNoticeQuery = false;
            // Both values are full DateTimes, so time of day counts. A start at day 0 00:00 with
            // an end at day 31 00:00 is allowed, because the end is not later than start plus 31
            // days. An end one minute later is rejected and nothing is queried.
            if (!String.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !String.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                DateTime dtComplaint = System.Convert.ToDateTime(dtComplaintStartDate.DateTime); 
                var beyondDay = System.Convert.ToDateTime(dtComplaintEndDate.DateTime) > dtComplaint.AddDays(31);
                if (beyondDay)
                {
                    CommonUI.ShowMessageBox("投诉开始时间和投诉结束时间的范围不能超过31天");
                    return;
                }
            }
            //基础查询
            SearchReData();

            //搜索队列设置为空
            OutCallList = new Queue<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Unlike the two methods below, this shows no progress and catches nothing, so exceptions
        /// from SetConditions or the pager reach the caller.
        /// </summary>
        public void LoadData()
        {
            SetConditions();
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 只刷新查询条件对应的投诉信息，保留翻页控件的页码
        /// </summary>
        public void SearchData()
        {
            try
            {
                // SetConditions runs before the pager so that the page callback reads the current
                // filters. RefreshData keeps the pager's current page.
                SetConditions();
                this.ShowProgress(ErrorMessage.PROGRESS_CONDITION);
                pagerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // The progress indicator is hidden in finally, so it also closes when
                // SetConditions or the load throws and the error has been shown.
                this.HideProgress();
            }
        }

        public void SearchReData()
        {
            try
            {
                // Same as SearchData, but calls ReLoadData instead of RefreshData. This is the
                // path the search button takes.
                SetConditions();
                this.ShowProgress(ErrorMessage.PROGRESS_CONDITION);
                pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }          
        }

        /// <summary>
        /// 接口获取当前页信息
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            //投诉信息的查询条件
            ComplaintProblemCriterion.PageNo = pageIndex + 1;
            // The pager's index starts at 0 and the service pages from 1. Page index 0 with size
            // 20 sends PageNo 1 and Limit 20, on both the criterion and the request.
            ComplaintProblemCriterion.Limit = pageSize;
            var request = new ESComplaintPageRequest()
            {
                ComplaintProblemCriterion = ComplaintProblemCriterion,
                PageNo = pageIndex + 1,
                Limit = pageSize
            };
            //定时器调用
            if (isNoticeQuery)
            {
                // The timer path queries through the named notify invoker. It always runs
                // InitTimeOutData and skips InitComplaintLevel and the cbbTimeOut handling. It
                // reads TotalRecords rather than Total and sits outside the try, so its exceptions
                // reach the pager's caller.
                var pageData = ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintProblemInfo>>(service => service.QueryComplaintProblemPageByCertain(ComplaintProblemCriterion), "ServiceInvokerNotifyManager");
                if (pageData == null)
                {
                    totalRecords = 0;
                    return null;
                }

                InitTimeOutData(pageData.DataBody);
                InitOverTime(pageData.DataBody);
                InitOverTimeValue(pageData.DataBody);
                InitWorkOrderCostTime(pageData.DataBody);
                InitJgTraceDeliveryInfo(pageData.DataBody);
                this.InitReturnResolvedStatusValue(pageData.DataBody);

                this.InitReturnMydValue(pageData.DataBody);

                InitReturnResultTypeValue(pageData.DataBody);

                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            try
            {
                // A pending strErrMsg is shown once and reset. That call returns an empty page
                // with a total of 0 and queries nothing.
                if (strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(strErrMsg);
                    strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }
                // The general page service is called only when a waybill number is entered or the
                // business type is ALL. For any other filter the page comes back empty with a
                // total of 0. A null EditValue throws on the cast and ends in the catch below.
                if (string.IsNullOrEmpty(this.txtWaybillNum.Text) == false || (int)cbbBusinessTypeCode.EditValue == Convert.ToInt32(BusinessType.ALL))
                {
                    var pageData = ComplaintNetHelper.GetGeneralComplaintProblemPage(request);
                    if (pageData != null)
                    {
                        // Timeout flags are worked out from the data only when the timeout filter
                        // is ALL. Under OVER_TIME they are forced below, and for other filter
                        // values they are left as the service returned them.
                        if ((int)cbbTimeOut.EditValue == (int)TimeOutType.ALL)
                        {
                            InitTimeOutData(pageData.DataBody);
                        }
                        // With the OVER_TIME filter, every returned row is flagged as timed out
                        // without any calculation, since the query already limited the result to
                        // such rows, unless "my registrations" kept the filter off the criterion.
                        if ((int)cbbTimeOut.EditValue == (int)TimeOutType.OVER_TIME && !chkMyRegister.Checked)
                        {
                            foreach (var item in pageData.DataBody)
                            {
                                item.TimeOut = true;
                            }
                        }

                        // The rows are then enriched in place in a fixed order. Each helper only
                        // writes display fields on the same objects that are returned to the
                        // pager.
                        InitOverTime(pageData.DataBody);
                        InitOverTimeValue(pageData.DataBody);
                        InitComplaintLevel(pageData.DataBody);
                        InitWorkOrderCostTime(pageData.DataBody);
                        InitJgTraceDeliveryInfo(pageData.DataBody);
                        this.InitReturnResolvedStatusValue(pageData.DataBody);

                        this.InitReturnMydValue(pageData.DataBody);

                        InitReturnResultTypeValue(pageData.DataBody);

                        // This path reads Total; the timer path reads TotalRecords from its own
                        // response type.
                        totalRecords = pageData.Total;
                        return pageData.DataBody;
                    }
                }

            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
            // Reached when the branch above did not query, when the service returned null, or when
            // an exception was handled. The grid then shows an empty page.
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 查询派件员信息
        /// </summary>
        /// <param name="list"></param>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            // Rows whose JgTraceJson is empty or the literal text "0" or "null" are skipped. For
            // each other row, the JSON is read as a ComplaintProblemInfo and only the three
            // delivery employee fields are copied onto the row. A parse error stops the loop and
            // is handled by the caller, so on the regular path the whole page comes back empty.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {             
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson != "0" && item.JgTraceJson != "null")
                    {
                        var traceModel = JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);
                        if (traceModel != null)
                        {
                            item.JgTraceDeliveryEmpCode = traceModel.JgTraceDeliveryEmpCode;
                            item.JgTraceDeliveryEmpName = traceModel.JgTraceDeliveryEmpName;
                            item.JgTraceDeliveryEmpMobile = traceModel.JgTraceDeliveryEmpMobile;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将投诉等级变成客诉等级
        /// </summary>
        /// <param name="list"></param>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list)
        {
            // Only these two exact level texts are reworded; any other level, including null, is
            // left as it is. This runs only on the regular query path.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if ("投诉事项一级预警".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "客诉事项一级预警";
                    }
                    else if ("投诉事项二级预警".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "客诉事项二级预警";
                    }
                }
            }
        }

        /// <summary>
        /// 判断投诉是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            // A processed complaint is overdue when it was processed more than 30 minutes after it
            // was made. For a complaint at 10:00, processing at 10:31 gives true and processing at
            // 10:30 gives false. An unprocessed complaint is compared with the current time
            // instead, and ComplaintTime must have a value.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.ProcessTime != null)
                    {
                        if (item.ComplaintTime.Value.AddMinutes(Convert.ToDouble("30")) < item.ProcessTime)
                        {
                            item.OverTime = true;

                        }
                        else
                        {
                            item.OverTime = false;
                        }
                    }
                    else
                    {
                        if (item.ComplaintTime.Value.AddMinutes(Convert.ToDouble("30")) < DateTime.Now)
                        {
                            item.OverTime = true;
                        }
                        else
                        {
                            item.OverTime = false;
                        }
                    }
                }
            }
        }


    }
}
