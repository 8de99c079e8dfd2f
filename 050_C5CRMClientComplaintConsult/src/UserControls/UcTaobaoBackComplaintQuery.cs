/*
 * A DevExpress WinForms control for searching Taobao complaint records with a filter panel and a
 * paged, read-only grid. The Load handler fills the filter lookups and the grid's column editors,
 * and it captures the user's station type. A search first checks the complaint-date range, then
 * calls SetConditions and asks pagerControl1 to reload. The pager calls pagerControl1_LoadData for
 * each page. That callback fetches rows through ComplaintNetHelper only for three station types,
 * then runs a set of Init helpers over the rows before returning them with the server's total. The
 * shared state is ComplaintProblemCriterion, RegisterStationCode and CurrentStationType;
 * OnComplaintSelected passes a chosen record on to ComplaintSelected subscribers.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.Model;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.Util;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility.Core;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTaobaoBackComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// Controls created by the designer. The gccb* items are column editors set up with
        /// InitRepositoryItemLookUpEdit and similar helpers, while the cbb* lookups are filter
        /// inputs set up with InitLookUpEdit.
        /// </summary>
        private IContainer components;
        private PagerControl pagerControl1;
        private BindingSource complaintProblemInfoBindingSource;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        private GridView gvComplaintProblem;
        private GridColumn colOrderNo;
        private GridColumn colJobNo;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private GridColumn colComplaintSourceId;
        private GridColumn colBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private GridColumn colComplaintTime;
        private GridColumn colPointOrderTime;
        private GridColumn colAcceptUserName;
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
        protected CheckEdit chkMyProcess;
        protected LookUpEdit cbbComplaintSource;
        protected LookUpEdit cbbSmallProblem;
        protected LookUpEdit cbbBigProblem;
        protected LabelControl labelControl24;
        protected LabelControl lblBigProblem;
        protected SimpleButton btnSearch;
        protected TextEdit txtWaybillNo;
        protected LabelControl labelControl5;
        protected LabelControl labelControl7;
        protected LabelControl lblSmallProblem;
        protected DateEdit dtCompliantCompleteEndDate;
        protected DateEdit dtCompliantCompleteStartDate;
        protected LabelControl labelControl14;
        protected LabelControl labelControl3;
        protected AutoCompleteTextBox autoRegisterStation;
        private GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected LabelControl lbCompleteTime;
        protected LabelControl lbComplaintTime;
        private GridColumn colCompleteTime;
        protected TextEdit txtOrderNo;
        protected LabelControl lbRegisterCode;
        protected LabelControl lbPriorLevel;
        protected LookUpEdit cbbPriorLevel;
        protected LabelControl lbLastReplayStation;
        protected LookUpEdit cbbLastReplayStation;
        private SimpleButton btnReset;
        private GridColumn colTimeOut;
        protected LabelControl labelControl1;
        protected LookUpEdit cbbTimeOut;
        protected LookUpEdit cbbProcessCategory;
        protected LabelControl labelControl2;
        private GridColumn colRegisUserCode;
        private GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        protected LabelControl labelControl4;
        private GridColumn colProcessTime;
        private GridColumn colLastReplyTime;
        protected TextEdit txtRegisterCode;
        protected LabelControl labelControl6;
        private GridColumn colRegisterCode;
        private GridColumn colReminders;
        private RepositoryItemLookUpEdit gccbReminders;
        private GridColumn colTimeout1;
        protected TextEdit txtTimeOut;
        protected LabelControl labelControl8;
        protected TextEdit txtCustomerTel;
        protected LabelControl lblCustomerTel;
        private GridColumn colCustomerTel;
        private GridColumn colComplaintType;
        private GridColumn colComplaintedOrgCode;
        private GridColumn colComplaintedOrgName;
        protected LabelControl labelControl10;
        private TextEdit txtBeComplaintStation;
        private DateEdit dtComplaintEndDate;
        private DateEdit dtComplaintStartDate;
        private GridColumn colOperation;
        private LookUpEdit cbbAppealStatus;
        private LabelControl labelControl12;
        private GridColumn colAppealStatus;
        private RepositoryItemLookUpEdit gcbbAppealStatus;
        private TimeEdit teComplaintStartTime;
        private TimeEdit teComplaintEndTime;
        private GridColumn colIsPunish;
        protected LookUpEdit cbbIsPunish;
        protected LabelControl labIsPunish;
        private CheckedComboBoxEdit ccbDutyProvinceCode;
        protected LabelControl lblStatisticsOrgType;
        protected TextEdit txtMaxGoodsValue;
        protected LabelControl labelControl15;
        protected TextEdit txtMinGoodsValue;
        protected LabelControl lblGoodsValue;
        private CheckedComboBoxEdit ccbStateId;
        private GridColumn colReturnResolvedStatus;
        protected LookUpEdit cbbResolvedState;
        protected LabelControl lblResolvedState;
        private CheckEdit chkPedestrian;
        protected LookUpEdit cbbComplaintSignType;
        protected LabelControl lblComplaintSignType;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemLookUpEdit gccbCliamState;
        protected LookUpEdit cmbReturnMyd;
        protected LabelControl lblReturnMyd;
        protected LookUpEdit cmbReturnResultType;
        protected LabelControl lblReturnResultType;
        private GridColumn colReturnMyd;
        private GridColumn colReturnResultType;
        private GridColumn colDeliveryEmpCode;
        private GridColumn colDeliveryEmpName;
        private GridColumn colDeliveryEmpMobile;
        private LookUpEdit cmbDecisionResult;
        private LabelControl labelControl11;
        private GridColumn colDecisionResult;
        private GridColumn colApplyCompleteCost;
        private GridColumn colCountdown;
        private GridColumn colOrderTagName;
        private GridColumn colOrderChannelName;
        protected LabelControl labelControl13;
        protected LookUpEdit cbbOrderTag;
        protected LabelControl labOrderChannel;
        protected LookUpEdit cbbOrderChannel;
        private LookUpEdit cbbRemindersStatus;
        private LabelControl labelControl16;


        /// <summary>
        /// 点击查看按钮事件
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;


        /// <summary>
        /// Wires the pager to the binding source and hooks up the grid and station-box handlers;
        /// the lookup data itself is only loaded later, in the Load handler.
        /// </summary>
        public UcTaobaoBackComplaintQuery()
        {
            InitializeComponent();
            // Makes every grid cell read-only, so the button column is the only interaction the
            // grid offers.
            GridViewHelper.Readonly(this.gvComplaintProblem); //设置GridView只读

            // The pager fills this binding source with whatever object pagerControl1_LoadData
            // returns for the current page.
            this.pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            // This callback is the only place in this code where rows are fetched; SearchData,
            // SearchReData and LoadData all reach it through the pager.
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            this.gvComplaintProblem.CustomDrawCell += new RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            // Both handlers work on the same Tag and RegisterStationCode: a pick from the list
            // sets them, and any later edit of the text clears them again.
            this.autoRegisterStation.ItemSelected += new Action<object>(autoRegisterStation_ItemSelected);
            this.autoRegisterStation.EditValueChanged += new EventHandler(autoRegisterStation_EditValueChanged);

        }

        /// <summary>
        /// Fills every filter lookup and grid editor in turn. The date controllers are attached
        /// here, and the current user's station type is stored for the paging gate.
        /// </summary>
        [Browsable(true), Category("ComplaintQueryType")]
        void UcTaobaoBackComplaintQuery_Load(object sender, EventArgs e)
        {
            // In the designer this handler does nothing, so the forms designer never calls the
            // helpers or AuthManager.
            if (!DesignMode)
            {
                try
                {
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.Express, ComplaintType.TaoBaoComplaint, true);
                    MdmAutoCompleteHelper.InitUpProvinceDownStationAutoComplete(this.autoRegisterStation);
                    CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, ComplaintType.TaoBaoComplaint, true);
                    EnumBindHelper.InitLookUpEdit(this.cbbComplaintCount, typeof(ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(this.cbbPriorLevel, typeof(PriorLevel)); //紧急程度（优先级）
                    EnumBindHelper.InitLookUpEdit(this.cbbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitLookUpEdit(cbbTimeOut, typeof(TimeOutType));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), true); //业务分类，用于处理投诉只针对处理投诉类型中的处理中投诉
                    // Preselects a process category by its numeric value, right after the lookup
                    // has been filled, so a value is already set when the first search is made.
                    cbbProcessCategory.EditValue = 10;
                    CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitLookUpEdit(this.cbbRemindersStatus, typeof(ReminderTagType)); // 催单标签
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbPriorLevel, typeof(PriorLevel));
                    //申诉状态
                    EnumBindHelper.InitLookUpEdit(this.cbbAppealStatus, typeof(AppealStatusType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbAppealStatus, typeof(AppealStatusType));
                    MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode); // 登记部门
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbCliamState, typeof(ClaimState));      // 认领状态投诉
                    EnumBindHelper.InitLookUpEdit(this.cbbOrderTag, typeof(OrderTag));
                    CrmComboBoxHelper.InitOrderChannel(this.cbbOrderChannel);
                    // These controllers are created and not kept in a field; each pair of start
                    // and end editors is handed to its own controller.
                    new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 366);
                    new DateEditTimeController(this.dtCompliantCompleteStartDate, this.dtCompliantCompleteEndDate, 7, 30);
                    // Clears both completion-date editors after their controller is attached. The
                    // completion range therefore starts blank, while the complaint-date editors
                    // keep their values and can also be cleared.
                    dtCompliantCompleteEndDate.Text = dtCompliantCompleteStartDate.Text = null;
                    // pagerControl1_LoadData only sends a request when this value is HEAD,
                    // MANAGE_AREA or REGION_MANAGE, so it must be set before any search runs.
                    CurrentStationType = AuthManager.AuthUserInfo.StationType;
                    dtComplaintStartDate.Properties.ShowClear = true;
                    dtComplaintEndDate.Properties.ShowClear = true;
                    teComplaintStartTime.EditValue = TimeUtil.CoverToTime(2900);
                    teComplaintEndTime.EditValue = TimeUtil.CoverToTime(2918);
                    InitPunishReason();   //惩罚原因
                    InitStaticStationType(ccbDutyProvinceCode);    //省部
                    InitStateId(); //投诉状态
                    InitReturnResolvedStatus();    //已解决回调状态
                    BandingHelper.InitComplaintSignType(cbbComplaintSignType);     //投诉标识
                    InitReturnMyd();    //回访满意度
                    InitReturnResultType();    //回访结论
                    InitDecisionResult(); //决定结果
                }
                catch (Exception ex)
                {
                    // If any initialiser throws, the exception is shown to the user and every step
                    // after the failing one is skipped.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Raises ComplaintSelected for a non-null record; a null record is ignored and no event is
        /// raised.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                ComplaintSelected(complaintProblemInfo);
            }
        }

        void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            // Typing in the station box drops the station that was picked earlier. A name typed by
            // hand, but not chosen from the list, therefore carries no station code into the
            // conditions.
            this.autoRegisterStation.Tag = null;
            RegisterStationCode = null;
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            // While triggers are off, setting Text does not raise EditValueChanged.
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 设置登记网点Code和Tag
        /// </summary>
        /// <param name="obj"></param>
        void autoRegisterStation_ItemSelected(object obj)
        {
            // Only DataRowView items are handled; any other selected object leaves the box, the
            // Tag and the code unchanged.
            System.Data.DataRowView row = obj as System.Data.DataRowView;
            if (row != null)
            {

                //设置TriggerEnable为false，避免调用EditvalueChange事件，导致Tag被设置为null
                SetRegisterStationTriggersState(false);
                this.autoRegisterStation.Text = row["StationName"] as string;
                this.autoRegisterStation.Tag = row;
                RegisterStationCode = row["StationCode"] as string;
                // Triggers are turned back on, so that a later manual edit clears the Tag and code
                // again.
                SetRegisterStationTriggersState(true);
            }
        }

        /// <summary>
        /// Only the column named "colProcessCategory" is changed. Its cell view info is cast to
        /// ButtonEditViewInfo, so that column must use a button editor. Its first right button is
        /// drawn enabled, in the normal state, with the caption meaning "View".
        /// </summary>
        void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colProcessCategory")
            {
                ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // CellValue is unboxed to int here, so the column must hold an integer process
                // category.
                if ((int)e.CellValue == (int)ComplaintProcessCategory.Approve || (int)e.CellValue == (int)ComplaintProcessCategory.BackApprove)
                {
                    viewInfo.RightButtons[0].Button.Caption = "查看";
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    viewInfo.RightButtons[0].Button.Caption = "查看";
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }
        }

        /// <summary>
        /// 点击查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The 31-day limit is checked only when both complaint dates are filled in; if either
            // is empty the search goes ahead with no range check.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                DateTime dtcomplaintDateBeginAfter = Convert.ToDateTime(dtComplaintStartDate.Text);
                DateTime dtcomplaintDateEnd = Convert.ToDateTime(dtComplaintEndDate.Text);
                // The limit includes time of day. For example, a start at midnight on day 0 and an
                // end at midnight on day 31 passes, because the end is equal to start plus 31 days
                // and not later. An end on day 32 is rejected and no search runs.
                if (dtcomplaintDateEnd > dtcomplaintDateBeginAfter.AddDays(31))
                {
                    CommonUI.ShowMessageBox("投诉时间范围只能查询31天以内的数据，当前起始时间和终止时间超过31天，请修改时间范围!");
                    return;
                }
            }
            this.SearchReData();
        }

        /// <summary>
        /// Reloads the pager with no progress indicator and no exception handling, so any error
        /// goes back to the caller.
        /// </summary>
        public void LoadData()
        {
            SetConditions();
            pagerControl1.ReLoadData();

        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchData()
        {
            try
            {
                // Conditions are set before the pager is asked for data, so they are in place when
                // pagerControl1_LoadData runs.
                SetConditions();
                this.ShowProgress("正在查询数据...");
                pagerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs even when SetConditions or the refresh throws, so the progress indicator is
                // always removed.
                this.HideProgress();
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchReData()
        {
            try
            {
                SetConditions();
                this.ShowProgress("正在查询数据...");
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
        /// 翻页分页数据查询事件
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // The pager counts pages from 0 and the request counts from 1. For example, pageIndex
            // 0 with pageSize 20 is sent as PageNo 1, Limit 20. Both the criterion and the request
            // carry these values.
            ComplaintProblemCriterion.PageNo = pageIndex + 1;
            ComplaintProblemCriterion.Limit = pageSize;
            ESComplaintPageRequest request = new ESComplaintPageRequest();
            request.ComplaintProblemCriterion = ComplaintProblemCriterion;
            request.PageNo = pageIndex + 1;
            request.Limit = pageSize;
            NewPageData<ComplaintProblemInfo> rsp = new NewPageData<ComplaintProblemInfo>();
            try
            {
                var param = new PageCriterion<ComplaintProblemCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = ComplaintProblemCriterion
                };

                // The timeout filter in hours is read on every page load. For example, "2.5" sets
                // Extend1 to 2.5 and OverTime to "2.5". Text that is not a number shows a message
                // and returns no rows with a total of 0. An empty box leaves both fields as they
                // were.
                if (!String.IsNullOrEmpty(txtTimeOut.Text))
                {
                    double val = 0;
                    if (double.TryParse(txtTimeOut.Text, out val))
                    {
                        ComplaintProblemCriterion.Extend1 = val;
                        ComplaintProblemCriterion.OverTime = val.ToString();
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("超时的时间（小时）请输入数字类型");
                        totalRecords = 0;
                        return null;
                    }
                }
                var strPageCriterion = JsonConvert.SerializeObject(param);

                // For any other station type no request is sent, and rsp stays the default object
                // created above.
                if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    rsp = ComplaintNetHelper.GetTaoBaoComplaintProblemPage(request);
                }

                // Rows are returned only when the response holds at least one row; otherwise
                // control falls through to the zero-record result at the end.
                if (rsp != null && rsp.DataBody != null && rsp.DataBody.Count() > 0)
                {
                    // When an order number or waybill number is given, each row in turn writes its
                    // register code into the filter box, so the box ends up showing the last row's
                    // code.
                    if (!string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()) || !string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                    {
                        foreach (var info in rsp.DataBody)
                        {
                            txtRegisterCode.Text = info.RegisterCode;
                        }
                    }

                    // EditValue is unboxed to int, so the timeout lookup must hold a value; if it
                    // is empty, the exception is caught below and the page comes back empty. A
                    // value of -1 sends the rows to InitTimeOutData.
                    if ((int)cbbTimeOut.EditValue == -1)
                    {
                        InitTimeOutData(rsp.DataBody);
                    }
                    // A value of 0 marks every returned row as timed out; any other value leaves
                    // TimeOut as the server sent it.
                    if ((int)cbbTimeOut.EditValue == 0)
                    {
                        foreach (var info in rsp.DataBody)
                        {
                            info.TimeOut = true;
                        }
                    }
                    // These helpers run over the page's rows before the rows are given to the
                    // pager, so whatever they fill in is there when the grid binds.
                    InitPenaltyReason(rsp.DataBody);   //初始化处罚原因
                    InitReturnResolvedStatusValue(rsp.DataBody);   //初始化已解决回访状态
                    InitReturnMydValue(rsp.DataBody);    //初始化回访满意度
                    InitReturnResultTypeValue(rsp.DataBody);    //初始化回访结论
                    InitJgTraceDeliveryInfo(rsp.DataBody);     //初始化派件员信息--最近轨迹包括取件员--配送员
                    InitDecisionResultValue(rsp.DataBody); //初始化决定结果
                    InitApplyCompleteOverTimeValue(rsp.DataBody); //初始化催单标签
                    // The server's total, not the page's row count, is handed back, so the pager
                    // can work out the number of pages.
                    totalRecords = rsp.Total;
                    return rsp.DataBody;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and the pager then gets no rows and a total of
                // 0.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
    }
}
