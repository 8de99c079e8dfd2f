/*
 * Shows a paged, filterable grid of customer-service complaint records for the logged-in user's
 * station, and opens a follow-up view for a chosen row. The Load handler fills the lookup editors
 * and checks the default statuses. A search runs SetConditions, which rebuilds
 * ComplaintProblemCriterion from the filter controls, and then asks pagerControl1 to load. The
 * pager calls pagerControl1_LoadData, which sends the criterion with the page index and size to
 * the complaint service, decodes and deserializes the reply, and fills derived display fields on
 * each row before the rows reach the shared binding source. Each row's operation button goes
 * through ucBackComplaintQuery1_ComplaintSelected, and ProcessDictionaryInfo is static, so every
 * instance of the form shares it.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Common.Util;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 特殊投诉领取待处理投诉列表
    /// </summary>
    [View("/ComplaintConsult/FrmSpecialCompGeneralList")]
    public class FrmSpecialCompGeneralList : FrmBase
    {
        private string registerStationCode;//登记站点编号
        private string acceptStationCode;//受理站点编号
        private string currentStationType;//当前站点类型
        private string acceptUserCode;//受理客服工号
        /// <summary>
        /// SetConditions replaces this with a new criterion on each call, and
        /// pagerControl1_LoadData reads it for every page request. Paging through results therefore
        /// reuses the filter captured at the last search, not the controls' current values.
        /// </summary>
        private ComplaintProblemCriterion complaintProblemCriterion;
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }

        /// <summary>
        /// When non-empty, SetConditions sends this as DownAcceptStationCode and blanks the
        /// register and accept station codes; when empty, the login station goes into
        /// AcceptStationCode. The checkbox rules that SetConditions applies afterwards can still
        /// overwrite both. btnReset_Click clears it.
        /// </summary>
        public string AcceptStationCode
        {
            get { return acceptStationCode; }
            set { acceptStationCode = value; }
        }

        /// <summary>
        /// The Load handler sets this from the logged-in user's station type. SetConditions applies
        /// the accept-user filter only when it equals HEAD, MANAGE_AREA or REGION_MANAGE.
        /// </summary>
        public string CurrentStationType
        {
            get { return currentStationType; }
            set { currentStationType = value; }
        }

        public string AcceptUserCode
        {
            get { return acceptUserCode; }
            set { acceptUserCode = value; }
        }

        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return complaintProblemCriterion; }
            set { complaintProblemCriterion = value; }
        }

        public event Action<ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// When non-empty, the next pagerControl1_LoadData shows this text, clears it and returns
        /// no rows without calling the service.
        /// </summary>
        string strErrMsg = string.Empty;
        private string liabilityStationCode;
        public string LiabilityStationCode
        {
            get { return liabilityStationCode; }
            set { liabilityStationCode = value; }
        }

        /// <summary>
        /// Keyed by complaint Id, it holds the rows of the last loaded page that are not in
        /// CheckClose or ComplaintClose state. Because it is static, a page load in any instance of
        /// this form replaces what another instance put here.
        /// </summary>
        public static Dictionary<string, ComplaintProblemInfo> ProcessDictionaryInfo = new Dictionary<string, ComplaintProblemInfo>();

        private System.ComponentModel.IContainer components = null;
        private GridControl gridControl2;
        private GridView gvComplaintProblem;
        private GridColumn colOperation;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colLastReplayStationName;
        private GridColumn colComplaintState;
        private GridColumn colComplaintTime;
        private GridColumn colLastReplyTime;
        private GridColumn colTimeOut;
        private GridColumn colOrderNo;
        private GridColumn colJobNo;
        private GridColumn colComplaintCount;
        private GridColumn colPriorLevel;
        private GridColumn colComplaintSourceId;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private GridColumn colBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private GridColumn colAcceptUserName;
        private GridColumn colAcceptStationCode;
        private RepositoryItemLookUpEdit gccbAcceptStationCode;
        private GridColumn colPointOrderTime;
        private GridColumn colCompleteTime;
        private GridColumn colProcessTime;
        private GridColumn colReminders;
        private GridColumn colAppealStatus;
        private GridColumn colBeComplaintStationName;
        private GridColumn colBeComplaintStationCode;
        private GridColumn colOverTime;
        private GridColumn colIsApplyAssist;
        private GridColumn colOverTimeValue;
        private GridColumn colOrderChannelName;
        private GroupControl groupControl1;
        protected LabelControl labelControl1;
        private RadioGroup radTimeType;
        private MemoEdit txtAcceptUserCode;
        private SimpleButton btnSelectAcceptUser;
        private CheckedComboBoxEdit ccbeStateId;
        protected LabelControl lblFirstReplyState;
        protected LookUpEdit cmbFirstReplyState;
        protected LabelControl labelControl6;
        private TimeEdit teComplaintEndTime;
        private TimeEdit teComplaintStartTime;
        private SimpleButton btnReset;
        protected LabelControl lbComplaintTime;
        protected TextEdit txtWaybillNum;
        protected LabelControl labelControl3;
        protected DateEdit dtComplaintStartDate;
        protected LabelControl labelControl14;
        protected DateEdit dtComplaintEndDate;
        protected LabelControl lblSmallProblem;
        protected LookUpEdit cbbSmallProblem;
        protected LookUpEdit cbbBigProblem;
        protected SimpleButton btnSearch;
        protected LabelControl lblBigProblem;
        protected LabelControl labelControl24;
        private PagerControl pagerControl1;
        private BindingSource complaintProblemInfoBindingSource;
        private GridColumn colLastReplayStation;
        private CheckBox chkStationAccept;
        private CheckBox chkStationRegister;
        protected LookUpEdit cbbComplaintSource;
        protected LabelControl labelControl2;
        private GridColumn colDeliveryEmpCode;
        private GridColumn colDeliveryEmpName;
        private GridColumn colDeliveryEmpMobile;
        protected TextEdit txtMaxGoodsValue;
        protected LabelControl labelControl15;
        protected TextEdit txtMinGoodsValue;
        protected LabelControl lblGoodsValue;
        protected LabelControl lbComplaintType;
        protected LookUpEdit cbbComplaintType;

        /// <summary>
        /// The page size of 20 set after InitializeComponent overrides the designer's 15. The pager
        /// is bound to the same binding source as the grid, so each page the pager loads is what
        /// the grid shows. The cell-draw and button-click handlers are attached here; the designer
        /// code does not attach them.
        /// </summary>
        public FrmSpecialCompGeneralList()
        {
            strErrMsg = "";
            InitializeComponent();
            pagerControl1.PageSize = 20;
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;

            gvComplaintProblem.CustomDrawCell += new RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);

            repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSpecialCompGeneralList_Load(object sender, EventArgs e)
        {
            try
            {
                // The first-reply filter lists the FirstReplyState enum values; SetConditions
                // later casts its EditValue straight to int.
                EnumBindHelper.InitLookUpEdit(cmbFirstReplyState, typeof(FirstReplyState));
                // These three grid repository editors let the source, big-problem and
                // small-problem id columns display names instead of raw ids.
                CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                //初始化投诉源
                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.ComplaintMsg, true);
                // Selecting the first entry here changes EditValue, which fires
                // cbbComplaintType_EditValueChanged; that handler fills cbbBigProblem and refills
                // cbbComplaintSource for the selected type. With addAll true the selected entry is
                // the shared All item.
                InitComplaintType(cbbComplaintType, typeof(ComplaintType), true);

                // 绑定站点
                MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);
                // A fresh form searches today's full day unless the user changes the range.
                InitTimeControl();
                CurrentStationType = AuthManager.AuthUserInfo.StationType;
                // Column sorting is enabled in the view's customization options in addition to the
                // per-column sort settings from the designer.
                gvComplaintProblem.OptionsCustomization.AllowSort = true;
                // InitStateId must run before SetStateId, because it rebuilds the status list that
                // SetStateId then checks.
                InitStateId();
                SetStateId();

            }
            catch (Exception ex)
            {
                // A failing step skips every later step in this handler, and the error is shown
                // through the common UI handler instead of stopping the form.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Checks the status entries whose keys are 30 and 110, leaving other entries as they are;
        /// btnReset_Click unchecks everything first so only these two remain. Calling
        /// RefreshEditValue before and after keeps the editor's text in step with the items' check
        /// states.
        /// </summary>
        private void SetStateId()
        {
            ccbeStateId.RefreshEditValue();
            if (ccbeStateId.Properties.Items != null)
            {
                foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    // Key 110 is the entry that InitStateId labels 未处理. The cast to int requires
                    // each item's value to be a boxed int.
                    if ((int)item.Value == 30 || (int)item.Value == 110)
                    {//受理状态为未处理和待处理
                        item.CheckState = CheckState.Checked;
                        item.CheckState = CheckState.Checked;
                    }
                }
            }
            ccbeStateId.RefreshEditValue();
        }
        /// <summary>
        /// Builds Key/Value pairs from the enum's field descriptions, optionally puts the shared
        /// All entry first, binds the list and selects its first entry. For example, with addAll
        /// true and an enum of three described fields, the list has four entries and the All key is
        /// selected. On any exception the data source is dropped and the error is shown, leaving
        /// the editor empty.
        /// </summary>
        public static void InitComplaintType(LookUpEdit lookUpEdit, Type type, bool addAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> listEnumInfo = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in enumDescriptions)
                {
                    listEnumInfo.Add(new EnumComBoxInfo { Key = enumDescription.EnumValue, Value = enumDescription.EnumDisplayText });
                }
                if (addAll)
                {
                    EnumComBoxInfo allItem = new EnumComBoxInfo { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    listEnumInfo.Insert(0, allItem);
                }
                lookUpEdit.Properties.DataSource = listEnumInfo;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                // A single Value column with an empty caption makes the dropdown show only the
                // display text.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // The first-entry selection is skipped for an enum with no described fields and
                // addAll false, which leaves EditValue unchanged.
                if (listEnumInfo.Count > 0)
                {
                    lookUpEdit.EditValue = listEnumInfo[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 初始化投诉时间和预约时间
        /// </summary>
        private void InitTimeControl()
        {
            // Both dates default to today. With the times below, a search covers 00:00:00 through
            // 23:59:59 of the current day.
            dtComplaintStartDate.DateTime = DateTime.Now;
            dtComplaintEndDate.DateTime = DateTime.Now;
            teComplaintStartTime.EditValue = "00:00:00"; //设定初始时间为0
            teComplaintEndTime.EditValue = "23:59:59";
        }




        /// <summary>
        /// 设置按钮样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // colOperation is bound to StateId, so e.CellValue here is the row's state id. Rows
            // with state 60 or 70 show the caption 查看, all others show 处理. Only the caption
            // differs; the click handler does the same for both.
            if (e.Column.Name == "colOperation")
            {
                // The cast relies on the column's editor being repositoryItemButtonEdit1, whose
                // cell view info is a ButtonEditViewInfo.
                ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                if ((int)e.CellValue == 60 || (int)e.CellValue == 70)
                {
                    info.RightButtons[0].Button.Caption = "查看";
                }
                else
                {
                    info.RightButtons[0].Button.Caption = "处理";
                }
                // The button is set enabled and in normal state on every draw, so it is drawn the
                // same way on every row.
                info.RightButtons[0].Button.Enabled = true;
                info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        #region 查询事件
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The 31-day limit is checked only when both dates are filled. Example: a start on
                // day D with an end on day D+31 passes, and an end on day D+32 is rejected. If
                // either date is empty the check is skipped, and SetConditions also sends no time
                // filter.
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    DateTime startDate = Convert.ToDateTime(dtComplaintStartDate.Text);
                    if (Convert.ToDateTime(dtComplaintEndDate.Text) > startDate.AddDays(31))
                    {
                        CommonUI.ShowMessageBox("查询时间范围不能大于31天！");
                        return;
                    }
                }
                // SearchReData reloads through the pager, whereas SearchData refreshes it.
                SearchReData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询方法（不刷新分页控件）
        /// </summary>
        public void SearchData()
        {
            // Differs from SearchReData only in calling RefreshData instead of ReLoadData on the
            // pager. Both rebuild the criterion first, so the next LoadData sees the current
            // filter values.
            SetConditions();
            pagerControl1.RefreshData();
        }

        /// <summary>
        /// 查询方法（刷新分页控件）
        /// </summary>
        public void SearchReData()
        {
            SetConditions();
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 增加字典内容
        /// </summary>
        /// <param name="pageData"></param>
        private void AddProcessDictionaryInfo(PageData<ComplaintProblemInfo> pageData)
        {
            // Example: a page of 20 rows with 3 in a closed state leaves 17 entries.
            // Dictionary.Add throws on an Id repeated within the page, and
            // pagerControl1_LoadData's catch then returns no rows.
            ProcessDictionaryInfo.Clear();
            foreach (ComplaintProblemInfo item in pageData.DataBody)
            {
                if (item.StateId != (int)ComplaintProcessStatus.CheckClose && item.StateId != (int)ComplaintProcessStatus.ComplaintClose)
                {
                    ProcessDictionaryInfo.Add(item.Id, item);
                }
            }
        }



        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Called by pagerControl1 with a page index and size, it returns the rows for that
            // page and, through totalRecords, the full match count the pager uses for its page and
            // record display.
            string errorMessage = string.Empty;
            try
            {
                // A pending error message takes the place of the query for one load.
                if (strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(strErrMsg);
                    strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }
                // The request is the page index and size wrapped around the criterion from the
                // last SetConditions, sent to the service as one JSON string.
                string serialize = JsonConvert.SerializeObject(new PageCriterion<ComplaintProblemCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.ComplaintProblemCriterion
                });
                // The reply passes through DesHelper.DesDecode, every backslash character is
                // removed by the regex, and the remaining text is deserialized as one page of
                // rows. A failure at any step falls into the catch below, and the grid gets no
                // rows.
                PageData<ComplaintProblemInfo> data =
                    Newtonsoft.Json.JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(Regex.Replace(DesHelper.DesDecode(ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageSpecialComplaintProblem(serialize)), @"\\", ""));
                //清空之前内容
                ProcessDictionaryInfo.Clear();
                // None of the enrichment calls below reads a field that another one writes, so
                // their order does not change the result. Each call skips a null or empty list.
                if (data != null)
                {
                    //增加投诉处理确认书打印信息及总投诉次数
                    AddProcessDictionaryInfo(data);
                    InitOverTime(data.DataBody);
                    InitOverTimeValue(data.DataBody);
                    InitComplaintLevel(data.DataBody);
                    InitWorkOrderCostTime(data.DataBody);
                    InitJgTraceDeliveryInfo(data.DataBody);
                    // TotalRecords is the server's count across all pages, not the number of rows
                    // in DataBody.
                    totalRecords = data.TotalRecords;
                    return data.DataBody;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached after a null reply or any exception; the pager then shows zero records.
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 初始化行业投诉的配送员信息
        /// </summary>
        /// <param name="list"></param>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            // JgTraceJson is parsed as another ComplaintProblemInfo, and only its three
            // delivery-person fields are copied onto the row for the delivery columns. Empty text
            // and the two DefaultValueHelper values are skipped. Malformed JSON throws out to
            // LoadData's catch.
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson != C5.CRM.Common.DefaultValueHelper.DefaultStr && item.JgTraceJson != C5.CRM.Common.DefaultValueHelper.DefaultDel)
                    {
                        ComplaintProblemInfo jgTraceInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);
                        if (jgTraceInfo != null)
                        {
                            item.JgTraceDeliveryEmpCode = jgTraceInfo.JgTraceDeliveryEmpCode;
                            item.JgTraceDeliveryEmpName = jgTraceInfo.JgTraceDeliveryEmpName;
                            item.JgTraceDeliveryEmpMobile = jgTraceInfo.JgTraceDeliveryEmpMobile;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 初始化紧急程度
        /// </summary>
        /// <param name="list"></param>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list)
        {
            // Replaces a level's description text with a display value: the GeneralMsg description
            // becomes DefaultChild and the UrgentMsg description becomes DefaultAdult. Any other
            // text, including null, stays unchanged. colPriorLevel shows the result.
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (C5.CRM.Common.ComplatintLevelDescription.GetDescription(ComplatintLevel.GeneralMsg).Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = C5.CRM.Common.DefaultValueHelper.DefaultChild;
                    }
                    else if (C5.CRM.Common.ComplatintLevelDescription.GetDescription(ComplatintLevel.UrgentMsg).Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = C5.CRM.Common.DefaultValueHelper.DefaultAdult;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            // A row is over time when more than 30 minutes pass between ComplaintTime and
            // ProcessTime, or between ComplaintTime and now if ProcessTime is null. Example: a
            // complaint at 10:00 processed at 10:31 gives true; processed at 10:30 gives false,
            // because the comparison is strict. ComplaintTime must be set, since .Value on null
            // throws into LoadData's catch.
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (item.ProcessTime != null)
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime ? true : false;
                    }
                    else
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < DateTime.Now ? true : false;
                    }
                }
            }
        }
        /// <summary>
        /// 初始化超时时间
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            // Only customer-service complaints of type ComplaintMsg get a value. The deadline is
            // ComplaintTime plus 30 minutes, measured against DutyFirstReplyTime if set, otherwise
            // against now. The excess is written as days, hours, minutes and seconds, leaving out
            // zero parts. Example: a complaint at 10:00 with a first reply at 11:45:30 has a
            // deadline of 10:30 and a span of 1:15:30, giving 1小时15分30秒.
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    string sb = string.Empty;
                    if (item.TypeCode == (int)BusinessType.CustomerServiceComplaints && item.ComplaintType == (int)ComplaintType.ComplaintMsg)
                    {
                        if (item.DutyFirstReplyTime != null)
                        {
                            if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                // DutyFirstReplyTime was checked non-null above, so
                                // Convert.ToDateTime gets a real value here.
                                TimeSpan span = Convert.ToDateTime(item.DutyFirstReplyTime) - (item.ComplaintTime.Value.AddMinutes(30));
                                if (span.Days > 0)
                                {
                                    sb += span.Days + "天";
                                }
                                if (span.Hours > 0)
                                {
                                    sb += span.Hours + "小时";
                                }
                                if (span.Minutes > 0)
                                {
                                    sb += span.Minutes + "分";
                                }
                                if (span.Seconds > 0)
                                {
                                    sb += span.Seconds + "秒";
                                }
                                item.OverTimeValue = sb;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                        else
                        {
                            // With no first reply yet, the overrun keeps growing with the current
                            // time, so reloading the page gives a larger value.
                            if (DateTime.Now > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                // A span under one second leaves every part zero, so the value is
                                // an empty string.
                                TimeSpan span = DateTime.Now - (item.ComplaintTime.Value.AddMinutes(30));
                                if (span.Days > 0)
                                {
                                    sb += span.Days + "天";
                                }
                                if (span.Hours > 0)
                                {
                                    sb += span.Hours + "小时";
                                }
                                if (span.Minutes > 0)
                                {
                                    sb += span.Minutes + "分";
                                }
                                if (span.Seconds > 0)
                                {
                                    sb += span.Seconds + "秒";
                                }
                                item.OverTimeValue = sb;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// 工单耗时处理
        /// </summary>
        /// <param name="list"></param>
        private void InitWorkOrderCostTime(IList<ComplaintProblemInfo> list)
        {
            // For customer-service ComplaintMsg rows, elapsed time runs from ComplaintTime to
            // CompleteTime for rows in CheckClose or ComplaintClose state, and to now for every
            // other row. It uses the same day/hour/minute/second format as the overtime value.
            // Example: a closed complaint at 09:00 completed at 11:00 the next day gives 1天2小时.
            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    if (item.TypeCode == (int)BusinessType.CustomerServiceComplaints && item.ComplaintType == (int)ComplaintType.ComplaintMsg)
                    {
                        string sb = string.Empty;
                        if ((item.StateId == (int)ComplaintProcessStatus.CheckClose || item.StateId == (int)ComplaintProcessStatus.ComplaintClose))
                        {
                            // A row missing a time it needs is skipped with continue and keeps
                            // whatever WorkOrderCostTime it arrived with.
                            if (item.CompleteTime == null) { continue; }
                            if (item.ComplaintTime == null) { continue; }
                            TimeSpan span = Convert.ToDateTime(item.CompleteTime) - Convert.ToDateTime(item.ComplaintTime);
                            if (span.Days > 0)
                            {
                                sb += span.Days + "天";
                            }
                            if (span.Hours > 0)
                            {
                                sb += span.Hours + "小时";
                            }
                            if (span.Minutes > 0)
                            {
                                sb += span.Minutes + "分";
                            }
                            if (span.Seconds > 0)
                            {
                                sb += span.Seconds + "秒";
                            }
                            item.WorkOrderCostTime = sb;
                        }
                        else
                        {
                            // Open rows need only ComplaintTime, because their end point is the
                            // current time.
                            if (item.ComplaintTime == null) { continue; }
                            TimeSpan span = DateTime.Now - Convert.ToDateTime(item.ComplaintTime);
                            if (span.Days > 0)
                            {
                                sb += span.Days + "天";
                            }
                            if (span.Hours > 0)
                            {
                                sb += span.Hours + "小时";
                            }
                            if (span.Minutes > 0)
                            {
                                sb += span.Minutes + "分";
                            }
                            if (span.Seconds > 0)
                            {
                                sb += span.Seconds + "秒";
                            }
                            item.WorkOrderCostTime = sb;
                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// 超时行数据展示
        /// </summary>
        /// <param name="list"></param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Marks a row TimeOut when its small-problem id matches the value column of a
            // small-problem table row that has a ComplaintLevel, and IsTimeOut holds for that
            // level and the row's state. The inner loop stops at the first match. Unmatched rows
            // keep their existing TimeOut, and nothing is marked when the table is null or empty.
            DataTable smallTypeTable = CrmBaseDataService.FindAllSmallProblem();
            if (smallTypeTable != null && smallTypeTable.Rows.Count > 0)
            {
                ComplaintProcessStatus complaintProcessStatus;
                foreach (ComplaintProblemInfo item in list)
                {
                    complaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(item.StateId);
                    for (int i = 0; i < smallTypeTable.Rows.Count; i++)
                    {
                        // The as string cast gives null for a non-string cell, so such table rows
                        // are skipped like empty ones.
                        if (!string.IsNullOrEmpty(smallTypeTable.Rows[i]["ComplaintLevel"] as string))
                        {
                            ComplatintLevel complatintLevel;
                            complatintLevel = EnumHelper.GetEnumByValue<ComplatintLevel>(smallTypeTable.Rows[i]["ComplaintLevel"]);
                            if ((item.SmallProblemId == Convert.ToInt32(smallTypeTable.Rows[i]["value"])) && IsTimeOut(item.ComplaintTime, complatintLevel, complaintProcessStatus))
                            {
                                item.TimeOut = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        public DataTable BackAcceptUser { get; set; }


        /// <summary>
        /// 是否超时
        /// </summary>
        /// <param name="complaintTime">投诉时间</param>
        /// <param name="complatintLevel">投诉等级</param>
        /// <param name="complaintProcessStatus">投诉状态</param>
        /// <returns></returns>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            // A row has timed out only when ComplaintTime is set, more than 3 days (GeneralMsg) or
            // 7 days (UrgentMsg) have passed, and the state is registration, pending or
            // processing. Any other level or state, or a null time, returns false. Example: a
            // GeneralMsg complaint from four days ago that is still pending gives true; the same
            // complaint in a closed state gives false.
            if (complaintTime.HasValue)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.GeneralMsg:
                        if (complaintTime.Value.AddDays(3) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.RegistrationMsg:
                                case ComplaintProcessStatus.PendingMsg:
                                case ComplaintProcessStatus.ProcessingMsg:
                                    return true;
                            }
                        }
                        break;
                    case ComplatintLevel.UrgentMsg:
                        if (complaintTime.Value.AddDays(7) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.RegistrationMsg:
                                case ComplaintProcessStatus.PendingMsg:
                                case ComplaintProcessStatus.ProcessingMsg:
                                    return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 获取查询条件
        /// </summary>
        private void SetConditions()
        {
            //获取查询条件
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            // The criterion is rebuilt from a new object on each call, so no value from an earlier
            // search carries over.
            ComplaintProblemCriterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;
            // With empty status text this block is skipped and StateIdList stays unset. If items
            // are checked, their int keys form the list.
            if (!string.IsNullOrEmpty(ccbeStateId.Text))
            {
                var tempList = new List<int>();
                foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        tempList.Add((int)item.Value);
                        // Equals with the literal 110 matches only a boxed int 110. That key also
                        // sets Untreated, besides being included in StateIdList.
                        if (item.Value.Equals(110))
                        {
                            this.ComplaintProblemCriterion.Untreated = Convert.ToInt32(item.Value);
                        }
                    }
                }
                if (tempList.Count > 0)
                {
                    ComplaintProblemCriterion.StateIdList = tempList;
                }
                else
                {
                    ComplaintProblemCriterion.StateIdList = null;
                }
            }
            // An empty or blank waybill sends null. Otherwise the text is trimmed and upper-cased,
            // so lower-case input matches the same waybill.
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();
            ComplaintProblemCriterion.TypeCode = (int)BusinessType.CustomerServiceComplaints;
            //投诉类型
            ComplaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
            ComplaintProblemCriterion.ComplaintSourceId = Convert.ToInt32(cbbComplaintSource.EditValue);
            ComplaintProblemCriterion.StationIsFirstReply = (int)cmbFirstReplyState.EditValue;
            ComplaintProblemCriterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
            ComplaintProblemCriterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);
            // For the three station types listed, the user level is set to ACCEPTUSER, and a
            // non-empty accept-user box sends the list stored in its Tag. The Tag must then hold a
            // List<string>.
            if (this.CurrentStationType == StationType.HEAD || this.CurrentStationType == StationType.MANAGE_AREA || this.CurrentStationType == StationType.REGION_MANAGE)
            {
                ComplaintProblemCriterion.UserLevel = UserType.ACCEPTUSER;
                if (!string.IsNullOrEmpty(txtAcceptUserCode.Text))
                {
                    ComplaintProblemCriterion.AcceptUserList = (List<string>)(txtAcceptUserCode.Tag);
                }
            }
            // Each bound joins a date editor's day with a time editor's time of day. Example:
            // start date today at 00:00:00 and end date today at 23:59:59 cover the whole day.
            // Radio index 0 fills the complaint-time pair, 1 fills the order-time pair, and any
            // other index fills the completion-time pair.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                //开始时间
                DateTime startTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay);
                //结束时间
                DateTime endTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay);
                if (radTimeType.SelectedIndex == 0)//投诉时间
                {
                    ComplaintProblemCriterion.ComplaintStartTime = startTime;
                    ComplaintProblemCriterion.ComplaintEndTime = endTime;
                }
                else if (radTimeType.SelectedIndex == 1)//下单时间
                {
                    ComplaintProblemCriterion.PointOrderStartTime = startTime;
                    ComplaintProblemCriterion.PointOrderEndTime = endTime;
                }
                else//完成时间
                {
                    ComplaintProblemCriterion.CompleteStartTime = startTime;
                    ComplaintProblemCriterion.CompleteEndTime = endTime;
                }
            }

            // These station codes are set first, and the checkbox rules below can overwrite them.
            if (!string.IsNullOrEmpty(AcceptStationCode))
            {
                //根据所选站点查询下属站点的受理站点受理数据
                this.ComplaintProblemCriterion.DownAcceptStationCode = AcceptStationCode;
                this.ComplaintProblemCriterion.RegisterStationCode = string.Empty;
                this.ComplaintProblemCriterion.AcceptStationCode = string.Empty;
            }
            else
            {
                this.ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                this.ComplaintProblemCriterion.DownAcceptStationCode = string.Empty;
            }

            // Trace of the checkboxes: register checked sets RegisterStationCode to the login
            // station with IsRegistStaion 0. Accept checked sets IsRegistStaion 1 and
            // AcceptStationCode to the login station, so with both checked IsRegistStaion ends as
            // 1. With neither checked, IsAccept becomes 1 and AcceptStationCode becomes the login
            // station, which replaces the empty value set in the AcceptStationCode branch above.
            if (this.chkStationRegister.Checked)
            {
                this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                this.ComplaintProblemCriterion.IsRegistStaion = 0;
            }
            if (this.chkStationAccept.Checked)
            {
                this.ComplaintProblemCriterion.IsRegistStaion = 1;
                this.ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
            }

            if (!this.chkStationAccept.Checked && !this.chkStationRegister.Checked)
            {
                this.ComplaintProblemCriterion.IsAccept = 1;
                this.ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
            }
            //设置货值
            if (!string.IsNullOrEmpty(txtMinGoodsValue.Text) && Convert.ToDecimal(txtMinGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(txtMinGoodsValue.Text);
            }
            if (!string.IsNullOrEmpty(txtMaxGoodsValue.Text) && Convert.ToDecimal(txtMaxGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(txtMaxGoodsValue.Text);
            }
        }

        #region 按钮事件

        /// <summary>
        /// 处理回访任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the binding source's current row, then returns focus to the grid.
            if (complaintProblemInfoBindingSource.Current != null)
            {
                ucBackComplaintQuery1_ComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                FocusGrid();
            }
        }

        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        #endregion

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //初始化大、小类
            cbbBigProblem.ItemIndex = 0;
            // Restores the filters to their startup values: first lookup entries, today's full-day
            // range, empty goods bounds, no accept-user selection and no station codes. It does
            // not run a search.
            ccbeStateId.SelectionStart = 0;
            cbbComplaintSource.ItemIndex = 0;

            txtWaybillNum.Text = string.Empty;
            dtComplaintStartDate.Enabled = true;
            dtComplaintEndDate.Enabled = true;
            InitTimeControl();
            LiabilityStationCode = null;
            cmbFirstReplyState.ItemIndex = 0;
            AcceptStationCode = string.Empty;
            RegisterStationCode = string.Empty;

            txtMinGoodsValue.Text = string.Empty;
            txtMaxGoodsValue.Text = string.Empty;

            // Every status is unchecked and the text cleared before SetStateId re-checks the
            // default two. Otherwise earlier selections would stay checked.
            foreach (var item in ccbeStateId.Properties.Items)
            {
                ((CheckedListBoxItem)item).CheckState = CheckState.Unchecked;
            }
            ccbeStateId.Text = null;
            txtAcceptUserCode.Text = string.Empty;
            // Text and Tag are cleared together; SetConditions reads the Tag list only when the
            // text is non-empty.
            txtAcceptUserCode.Tag = null;
            // Selecting the first type changes EditValue, which fires
            // cbbComplaintType_EditValueChanged and reloads the big-problem and source lists for
            // it.
            cbbComplaintType.ItemIndex = 0;
            SetStateId();
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-problem list depends on the selected big problem and is reloaded only when
            // EditValue holds an int.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        /// <summary>
        /// 行单元格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The LastReplyTime cell turns purple when the last reply and the acceptance were both
            // made by the logged-in user. The ColorHelper calls then apply their styling to the
            // named columns of every row.
            if (gvComplaintProblem != null)
            {
                ComplaintProblemInfo info = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                if (info != null && !string.IsNullOrEmpty(info.LastReplyUserCode) && info.LastReplyUserCode == info.AcceptUserCode && info.AcceptUserCode == AuthManager.AuthUserInfo.LoginName && e.Column.Name == "colLastReplyTime")
                {
                    e.Appearance.ForeColor = Color.Purple;
                }
            }
            ColorHelper.SetNewRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintTime", gvComplaintProblem);
            ColorHelper.SetNewRowCellStyle(e, "colOverTime", "colAppealStatus", null, null, gvComplaintProblem);
        }

        /// <summary>
        /// 行样式（催单颜色）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A new helper is created for each row-style event. Background colouring by reminders
            // comes from BackGroundColorHelper.SetRemindersColor.
            BackGroundColorHelper colorHelper = new BackGroundColorHelper();
            colorHelper.SetRemindersColor(gvComplaintProblem, e);
        }

        /// <summary>
        /// 选择受理客服
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAcceptUser_Click(object sender, EventArgs e)
        {
            string strStationCode = string.Empty;
            // An empty station code is passed to the picker, which fills txtAcceptUserCode with
            // the chosen users.
            UcAcceptUserList.ShowStation(txtAcceptUserCode, strStationCode);
        }

        /// <summary>
        /// 绑定状态
        /// </summary>
        private void InitStateId()
        {
            // Builds a Key/Value table of seven statuses for the checked dropdown. Key 110 is a
            // literal labelled 未处理, and the others come from ComplaintProcessStatus. The Key
            // column is typed int to match the int casts on item values in SetStateId and
            // SetConditions.
            ccbeStateId.Properties.Items.Clear();
            ccbeStateId.Properties.DisplayMember = "Value";
            ccbeStateId.Properties.ValueMember = "Key";
            DataTable tables = new DataTable();
            tables.Columns.Add(new DataColumn("Key", typeof(int)));
            tables.Columns.Add(new DataColumn("Value", typeof(string)));

            DataRow dr4 = tables.NewRow();
            dr4["Key"] = 110;
            dr4["Value"] = "未处理";
            tables.Rows.Add(dr4);

            DataRow dr5 = tables.NewRow();
            dr5["Key"] = (int)ComplaintProcessStatus.PendingMsg;
            dr5["Value"] = "待处理";
            tables.Rows.Add(dr5);


            DataRow dr3 = tables.NewRow();
            dr3["Key"] = (int)ComplaintProcessStatus.ProcessingMsg;
            dr3["Value"] = "处理中";
            tables.Rows.Add(dr3);

            DataRow dr6 = tables.NewRow();
            dr6["Key"] = (int)ComplaintProcessStatus.DownAcceptMsg;
            dr6["Value"] = "下级站点受理";
            tables.Rows.Add(dr6);

            DataRow dr10 = tables.NewRow();
            dr10["Key"] = (int)ComplaintProcessStatus.CheckClose;
            dr10["Value"] = "关闭";
            tables.Rows.Add(dr10);

            DataRow dr13 = tables.NewRow();
            dr13["Key"] = (int)ComplaintProcessStatus.ComplaintClose;
            dr13["Value"] = "升级关闭";
            tables.Rows.Add(dr13);

            DataRow dr7 = tables.NewRow();
            dr7["Key"] = (int)ComplaintProcessStatus.HandleMsg;
            dr7["Value"] = "待确认";
            tables.Rows.Add(dr7);

            ccbeStateId.Properties.DataSource = tables;
            ccbeStateId.SelectionStart = 0;
        }

        /// <summary>
        /// 打开投诉回访页面
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        void ucBackComplaintQuery1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // Only customer-service complaints open a view. The view address, carrying the
            // complaint Id and waybill number as query values, is built only when the configured
            // ComplaintServices address equals one fixed value; otherwise it stays empty and is
            // still passed on.
            if (complaintProblemInfo.TypeCode == (int)BusinessType.CustomerServiceComplaints)
            {
                string address = "";
                if (ServiceConfigs.GetServiceElement("ComplaintServices").ServiceAddress == "http://203.0.113.10:9081/CrmManager/connect_mobile_data.asp")
                {
                    address = "http://203.0.113.10:9082/#/backVisit/addOrCheck?id=" + complaintProblemInfo.Id + "&OrderID=" + complaintProblemInfo.WaybillNo;
                }
                object[] Param = new object[] { address };
                // The view is created by reflection from the module assembly in the application
                // base directory, with the address as its single constructor argument, and the
                // main window loads it with a caption built from the waybill number.
                FrmBase frm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "C5.CRM.Client.ComplaintConsult.dll").CreateInstance("C5.CRM.Client.ComplaintConsult.FrmBackVisit", true, BindingFlags.Default, null, Param, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(frm, "投诉回访[" + complaintProblemInfo.WaybillNo, address);
            }
        }

        /// <summary>
        /// 升级处理窗口关闭后刷新查询列表
        /// </summary>
        void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Runs SearchData, so the list is re-queried with fresh filter values through the
            // pager's RefreshData.
            this.SearchData();
        }

        private void radTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            // F2 starts an outgoing call. The key still goes on to the base handler, so other
            // shortcuts keep working.
            if (keyData == Keys.F2)
            {
                C5.CRM.Client.Common.CallPhoneManager.OutCall();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // The big-problem list is reloaded for the selected complaint type. The source list is
            // reloaded for the three known types; any other value, such as the All entry, uses the
            // overload with no type. The cast requires EditValue to be a boxed int.
            CrmComboBoxHelper.InitBigType(cbbBigProblem,BusinessType.CustomerServiceComplaints, (int)cbbComplaintType.EditValue,true);
            switch ((int)this.cbbComplaintType.EditValue)
            {
                case (int)ComplaintType.ComplaintMsg:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource,ComplaintType.ComplaintMsg,true); //初始化投诉源
                    break;
                case (int)ComplaintType.BizConsulatation:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.BizConsulatation, true); //初始化投诉源
                    break;
                case (int)ComplaintType.BizInquiry:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.BizInquiry, true); //初始化投诉源
                    break;
                default:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource); //初始化投诉源
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the base class disposes the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the filter group, the grid and the pager. The grid and pager share
        /// complaintProblemInfoBindingSource, each column binds to a ComplaintProblemInfo field
        /// through FieldName, and the pager's LoadData event is wired to pagerControl1_LoadData.
        /// colOperation binds StateId so the cell-draw handler can choose its caption, and the
        /// pager's designer PageSize of 15 is replaced by 20 in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSpecialCompGeneralList));
            this.gridControl2 = new GridControl();
            this.complaintProblemInfoBindingSource = new BindingSource();
            this.gvComplaintProblem = new GridView();
            this.colOperation = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.colLastReplayStation = new GridColumn();
            this.colLastReplayStationName = new GridColumn();
            this.colComplaintState = new GridColumn();
            this.colComplaintTime = new GridColumn();
            this.colLastReplyTime = new GridColumn();
            this.colTimeOut = new GridColumn();
            this.colOrderNo = new GridColumn();
            this.colJobNo = new GridColumn();
            this.colComplaintCount = new GridColumn();
            this.colPriorLevel = new GridColumn();
            this.colComplaintSourceId = new GridColumn();
            this.gccbComplaintSource = new RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new GridColumn();
            this.gccbBusinessBigProblemId = new RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new GridColumn();
            this.gccbBusinessSmallProblemId = new RepositoryItemLookUpEdit();
            this.colAcceptUserName = new GridColumn();
            this.colAcceptStationCode = new GridColumn();
            this.gccbAcceptStationCode = new RepositoryItemLookUpEdit();
            this.colPointOrderTime = new GridColumn();
            this.colCompleteTime = new GridColumn();
            this.colProcessTime = new GridColumn();
            this.colReminders = new GridColumn();
            this.colAppealStatus = new GridColumn();
            this.colBeComplaintStationName = new GridColumn();
            this.colBeComplaintStationCode = new GridColumn();
            this.colOverTime = new GridColumn();
            this.colIsApplyAssist = new GridColumn();
            this.colOverTimeValue = new GridColumn();
            this.colOrderChannelName = new GridColumn();
            this.colDeliveryEmpCode = new GridColumn();
            this.colDeliveryEmpName = new GridColumn();
            this.colDeliveryEmpMobile = new GridColumn();
            this.groupControl1 = new GroupControl();
            this.lbComplaintType = new LabelControl();
            this.cbbComplaintType = new LookUpEdit();
            this.cbbComplaintSource = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.chkStationAccept = new CheckBox();
            this.chkStationRegister = new CheckBox();
            this.labelControl1 = new LabelControl();
            this.radTimeType = new RadioGroup();
            this.txtAcceptUserCode = new MemoEdit();
            this.btnSelectAcceptUser = new SimpleButton();
            this.ccbeStateId = new CheckedComboBoxEdit();
            this.txtMaxGoodsValue = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.txtMinGoodsValue = new TextEdit();
            this.lblGoodsValue = new LabelControl();
            this.lblFirstReplyState = new LabelControl();
            this.cmbFirstReplyState = new LookUpEdit();
            this.labelControl6 = new LabelControl();
            this.teComplaintEndTime = new TimeEdit();
            this.teComplaintStartTime = new TimeEdit();
            this.btnReset = new SimpleButton();
            this.lbComplaintTime = new LabelControl();
            this.txtWaybillNum = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.dtComplaintStartDate = new DateEdit();
            this.labelControl14 = new LabelControl();
            this.dtComplaintEndDate = new DateEdit();
            this.lblSmallProblem = new LabelControl();
            this.cbbSmallProblem = new LookUpEdit();
            this.cbbBigProblem = new LookUpEdit();
            this.btnSearch = new SimpleButton();
            this.lblBigProblem = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.pagerControl1 = new PagerControl();
            ((ISupportInitialize)(this.gridControl2)).BeginInit();
            ((ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((ISupportInitialize)(this.radTimeType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAcceptUserCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.ccbeStateId.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbFirstReplyState.Properties)).BeginInit();
            ((ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new Point(0, 160);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbAcceptStationCode});
            this.gridControl2.Size = new Size(945, 395);
            this.gridControl2.TabIndex = 184;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] {
            this.gvComplaintProblem});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(ComplaintProblemInfo);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colLastReplayStationName,
            this.colComplaintState,
            this.colComplaintTime,
            this.colLastReplyTime,
            this.colTimeOut,
            this.colOrderNo,
            this.colJobNo,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colAcceptUserName,
            this.colAcceptStationCode,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colProcessTime,
            this.colReminders,
            this.colAppealStatus,
            this.colBeComplaintStationName,
            this.colBeComplaintStationCode,
            this.colOverTime,
            this.colIsApplyAssist,
            this.colOverTimeValue,
            this.colOrderChannelName,
            this.colDeliveryEmpCode,
            this.colDeliveryEmpName,
            this.colDeliveryEmpMobile});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            this.gvComplaintProblem.RowStyle += new RowStyleEventHandler(this.gvComplaintProblem_RowStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "操作", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后回复站点编号";
            this.colLastReplayStation.FieldName = "LastReplyStationCode";
            this.colLastReplayStation.Name = "colLastReplayStation";
            // 
            // colLastReplayStationName
            // 
            this.colLastReplayStationName.Caption = "最后回复站点";
            this.colLastReplayStationName.FieldName = "LastReplyStationName";
            this.colLastReplayStationName.MinWidth = 70;
            this.colLastReplayStationName.Name = "colLastReplayStationName";
            this.colLastReplayStationName.OptionsColumn.AllowEdit = false;
            this.colLastReplayStationName.OptionsColumn.ReadOnly = true;
            this.colLastReplayStationName.Visible = true;
            this.colLastReplayStationName.VisibleIndex = 1;
            this.colLastReplayStationName.Width = 70;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "投诉状态";
            this.colComplaintState.FieldName = "ComplaintState";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 65;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.SortMode = ColumnSortMode.Custom;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 5;
            this.colComplaintTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "最后回复时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 19;
            this.colLastReplyTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "超时";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 20;
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 21;
            this.colOrderNo.Width = 110;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 4;
            this.colJobNo.Width = 100;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 16;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "紧急程度";
            this.colPriorLevel.FieldName = "ComplaintLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 10;
            this.colPriorLevel.Width = 65;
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
            this.colComplaintSourceId.VisibleIndex = 17;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 11;
            this.colBusinessBigProblemId.Width = 95;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "问题小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "SmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 12;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 23;
            this.colAcceptUserName.Width = 60;
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "受理站点";
            this.colAcceptStationCode.ColumnEdit = this.gccbAcceptStationCode;
            this.colAcceptStationCode.FieldName = "AcceptStationCode";
            this.colAcceptStationCode.MaxWidth = 150;
            this.colAcceptStationCode.MinWidth = 120;
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.OptionsColumn.AllowEdit = false;
            this.colAcceptStationCode.OptionsColumn.ReadOnly = true;
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 15;
            this.colAcceptStationCode.Width = 120;
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "下单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 6;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 24;
            this.colCompleteTime.Width = 130;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 7;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催单次数";
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 9;
            this.colReminders.Width = 65;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 22;
            this.colAppealStatus.Width = 81;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉站点";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 14;
            this.colBeComplaintStationName.Width = 117;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉站点编号";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 13;
            this.colBeComplaintStationCode.Width = 119;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "是否超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 8;
            this.colOverTime.Width = 100;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "是否申请协助";
            this.colIsApplyAssist.FieldName = "IsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 3;
            this.colIsApplyAssist.Width = 120;
            // 
            // colOverTimeValue
            // 
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 18;
            this.colOverTimeValue.Width = 100;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "下单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 25;
            this.colOrderChannelName.Width = 100;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派件员工号";
            this.colDeliveryEmpCode.FieldName = "JgTraceDeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 26;
            this.colDeliveryEmpCode.Width = 99;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派件员姓名";
            this.colDeliveryEmpName.FieldName = "JgTraceDeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 27;
            this.colDeliveryEmpName.Width = 95;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派件员电话";
            this.colDeliveryEmpMobile.FieldName = "JgTraceDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 28;
            this.colDeliveryEmpMobile.Width = 130;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkStationAccept);
            this.groupControl1.Controls.Add(this.chkStationRegister);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.radTimeType);
            this.groupControl1.Controls.Add(this.txtAcceptUserCode);
            this.groupControl1.Controls.Add(this.btnSelectAcceptUser);
            this.groupControl1.Controls.Add(this.ccbeStateId);
            this.groupControl1.Controls.Add(this.txtMaxGoodsValue);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtMinGoodsValue);
            this.groupControl1.Controls.Add(this.lblGoodsValue);
            this.groupControl1.Controls.Add(this.lblFirstReplyState);
            this.groupControl1.Controls.Add(this.cmbFirstReplyState);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(945, 160);
            this.groupControl1.TabIndex = 183;
            this.groupControl1.Text = "查询条件";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new Point(200, 30);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new Size(48, 14);
            this.lbComplaintType.TabIndex = 453;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new Point(253, 27);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new Size(117, 20);
            this.cbbComplaintType.TabIndex = 452;
            this.cbbComplaintType.EditValueChanged += new EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new Point(253, 51);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.DropDownRows = 16;
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new Size(117, 20);
            this.cbbComplaintSource.TabIndex = 449;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(200, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(48, 14);
            this.labelControl2.TabIndex = 450;
            this.labelControl2.Text = "投诉来源";
            // 
            // chkStationAccept
            // 
            this.chkStationAccept.AutoSize = true;
            this.chkStationAccept.Location = new Point(263, 133);
            this.chkStationAccept.Name = "chkStationAccept";
            this.chkStationAccept.Size = new Size(86, 18);
            this.chkStationAccept.TabIndex = 447;
            this.chkStationAccept.Text = "本站点受理";
            this.chkStationAccept.UseVisualStyleBackColor = true;
            // 
            // chkStationRegister
            // 
            this.chkStationRegister.AutoSize = true;
            this.chkStationRegister.Location = new Point(161, 133);
            this.chkStationRegister.Name = "chkStationRegister";
            this.chkStationRegister.Size = new Size(98, 18);
            this.chkStationRegister.TabIndex = 446;
            this.chkStationRegister.Text = "本站点登记";
            this.chkStationRegister.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 444;
            this.labelControl1.Text = "时间类型";
            // 
            // radTimeType
            // 
            this.radTimeType.EditValue = "0";
            this.radTimeType.Location = new Point(66, 73);
            this.radTimeType.Name = "radTimeType";
            this.radTimeType.Properties.Appearance.BackColor = Color.Transparent;
            this.radTimeType.Properties.Appearance.Options.UseBackColor = true;
            this.radTimeType.Properties.Appearance.Options.UseFont = true;
            this.radTimeType.Properties.BorderStyle = BorderStyles.NoBorder;
            this.radTimeType.Properties.GlyphAlignment = HorzAlignment.Default;
            this.radTimeType.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("0", "投诉时间"),
            new RadioGroupItem("1", "下单时间"),
            new RadioGroupItem("2", "完成时间")});
            this.radTimeType.Size = new Size(322, 26);
            this.radTimeType.TabIndex = 443;
            this.radTimeType.SelectedIndexChanged += new EventHandler(this.radTimeType_SelectedIndexChanged);
            // 
            // txtAcceptUserCode
            // 
            this.txtAcceptUserCode.Location = new Point(656, 51);
            this.txtAcceptUserCode.Name = "txtAcceptUserCode";
            this.txtAcceptUserCode.Properties.ReadOnly = true;
            this.txtAcceptUserCode.Size = new Size(117, 20);
            this.txtAcceptUserCode.TabIndex = 435;
            // 
            // btnSelectAcceptUser
            // 
            this.btnSelectAcceptUser.Image = ((Image)(resources.GetObject("btnSelectAcceptUser.Image")));
            this.btnSelectAcceptUser.Location = new Point(774, 51);
            this.btnSelectAcceptUser.Name = "btnSelectAcceptUser";
            this.btnSelectAcceptUser.Size = new Size(25, 20);
            this.btnSelectAcceptUser.TabIndex = 434;
            this.btnSelectAcceptUser.Text = "选择";
            this.btnSelectAcceptUser.Click += new EventHandler(this.btnSelectAcceptUser_Click);
            // 
            // ccbeStateId
            // 
            this.ccbeStateId.Location = new Point(65, 51);
            this.ccbeStateId.Name = "ccbeStateId";
            this.ccbeStateId.Properties.AllowMultiSelect = true;
            this.ccbeStateId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ccbeStateId.Properties.DropDownRows = 12;
            this.ccbeStateId.Properties.SelectAllItemCaption = "全选";
            this.ccbeStateId.Size = new Size(117, 20);
            this.ccbeStateId.TabIndex = 426;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new Point(152, 102);
            this.txtMaxGoodsValue.Name = "txtMaxGoodsValue";
            this.txtMaxGoodsValue.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtMaxGoodsValue.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMaxGoodsValue.Properties.MaxLength = 10;
            this.txtMaxGoodsValue.Size = new Size(69, 20);
            this.txtMaxGoodsValue.TabIndex = 424;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new Point(140, 105);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(4, 14);
            this.labelControl15.TabIndex = 423;
            this.labelControl15.Text = "-";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new Point(65, 102);
            this.txtMinGoodsValue.Name = "txtMinGoodsValue";
            this.txtMinGoodsValue.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMinGoodsValue.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtMinGoodsValue.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMinGoodsValue.Properties.MaxLength = 10;
            this.txtMinGoodsValue.Size = new Size(67, 20);
            this.txtMinGoodsValue.TabIndex = 422;
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new Point(12, 105);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new Size(48, 14);
            this.lblGoodsValue.TabIndex = 417;
            this.lblGoodsValue.Text = "货物价值";
            // 
            // lblFirstReplyState
            // 
            this.lblFirstReplyState.Location = new Point(392, 54);
            this.lblFirstReplyState.Name = "lblFirstReplyState";
            this.lblFirstReplyState.Size = new Size(72, 14);
            this.lblFirstReplyState.TabIndex = 393;
            this.lblFirstReplyState.Text = "首次回复状态";
            // 
            // cmbFirstReplyState
            // 
            this.cmbFirstReplyState.Location = new Point(469, 51);
            this.cmbFirstReplyState.Name = "cmbFirstReplyState";
            this.cmbFirstReplyState.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbFirstReplyState.Properties.NullText = "";
            this.cmbFirstReplyState.Size = new Size(117, 20);
            this.cmbFirstReplyState.TabIndex = 392;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(615, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "受理人";
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new Point(796, 76);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.teComplaintEndTime.Size = new Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new Point(585, 76);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.teComplaintStartTime.Size = new Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(85, 129);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new Point(416, 78);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "时间范围";
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new Point(66, 27);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(25, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new Point(469, 76);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dtComplaintStartDate.Size = new Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new Point(662, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new Point(680, 76);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dtComplaintEndDate.Size = new Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 19;
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new Point(603, 30);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new Point(656, 27);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.DropDownRows = 16;
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new Point(469, 27);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.DropDownRows = 16;
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(9, 129);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new Point(416, 30);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new Point(12, 54);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Location = new Point(0, 555);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录，每页{1}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new Size(945, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmSpecialCompGeneralList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(945, 591);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmSpecialCompGeneralList";
            this.Text = "特殊投诉列表";
            this.Load += new EventHandler(this.FrmSpecialCompGeneralList_Load);
            ((ISupportInitialize)(this.gridControl2)).EndInit();
            ((ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((ISupportInitialize)(this.radTimeType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAcceptUserCode.Properties)).EndInit();
            ((ISupportInitialize)(this.ccbeStateId.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbFirstReplyState.Properties)).EndInit();
            ((ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
