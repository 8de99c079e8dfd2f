/*
 * Shows a paged, searchable grid of complaint records and opens the handling view for a chosen
 * row. On load, the criteria controls are filled and states 110 and 30 are pre-checked. A search
 * checks the date span, then SetConditions rebuilds the shared ComplaintProblemCriterion from the
 * controls before the pager is asked to load. The pager raises LoadData, which fetches a page from
 * the service, computes display fields such as OverTime, OverTimeValue and WorkOrderCostTime on
 * each row, and returns the rows for the bound grid. Grid draw and style events then set the
 * operation button caption and cell colours, and a button click or a pushed notice opens the
 * matching record.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.Model;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Common.ViewConstant;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// The View attribute ties this form to the path string shown. The form derives from FrmBase,
    /// and the OnNotify override below reacts to pushed notices.
    /// </summary>
    [View("/ComplaintConsult/NewFrmGeneralComplaintList")]
    public class FrmCompGeneralList : FrmBase
    {
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// When non-empty, SetConditions copies this to DownAcceptStationCode and blanks the
        /// criterion's register and accept station codes, so those filters do not narrow that
        /// search. The reset button clears it to empty.
        /// </summary>
        public string AcceptStationCode { get; set; }
        /// <summary>
        /// Copied from the logged-in user's station type during load. SetConditions uses it to
        /// decide whether UserLevel "1" and the accept-user filter apply, and passes it on when the
        /// sub-station box is checked.
        /// </summary>
        public string CurrentStationType { get; set; }
        public string AcceptUserCode { get; set; }
        /// <summary>
        /// Set to "0" on load by InitLoginFunctionRight. While it holds "0", SetConditions ends by
        /// setting IsAccept to null, even if it was set to 1 just before.
        /// </summary>
        public string LoginFunctionRight { get; set; }
        /// <summary>
        /// SetConditions replaces this with a new object on every search, and
        /// pagerControl1_LoadData reads it for each page. It stays null until the first search,
        /// which is why the reminder handlers test it for null.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        private object _PropertyName;

        /// <summary>
        /// When true, LoadData pages through mustProcessData with the consult service instead of
        /// running the criterion query. btnSearch_Click sets it back to false before searching.
        /// </summary>
        public bool isNoticeQuery = false;

        /// <summary>
        /// The id list passed to FindPage on the notice path. It is read only when isNoticeQuery is
        /// true.
        /// </summary>
        public IList<string> mustProcessData;

        public event Action<ComplaintProblemInfo> ComplaintSelected = null;

        public event Action<Queue<KeyValuePair<string, string>>> CallOutPhoneCompleted = null;

        public Action<IAsyncResult> CallBack = result => { };  //异步调用回调函数
        public Action CallOut = () => { }; //主页面与呼叫列表异步呼叫

        /// <summary>
        /// Static, so every instance of this form shares one dictionary, keyed by complaint Id.
        /// AddProcessDictionaryInfo clears and refills it for each notice-path page. The normal
        /// criterion path clears it and does not refill it.
        /// </summary>
        public static Dictionary<string, ComplaintProblemInfo> ProcessDictionaryInfo = new Dictionary<string, ComplaintProblemInfo>();  //需要点投诉按钮处理的列表及信息记录集

        protected bool IsNewOutCall { get; set; }//当前是否是呼叫完后的自动呼出

        /// <summary>
        /// 外呼列表
        /// </summary>
        public Queue<KeyValuePair<string, string>> OutCallList { get; set; }

        public string LiabilityStationCode { get; set; }//责任单位

        /// <summary>
        /// Pending error text. If it is non-empty when the criterion path of LoadData runs, the
        /// message is shown once, the field is emptied, and the page comes back empty with zero
        /// records.
        /// </summary>
        private string strErrMsg;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsApplyAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radTimeType;
        protected DevExpress.XtraEditors.TextEdit txtCustomerTel;
        protected DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.MemoEdit txtAcceptUserCode;
        private DevExpress.XtraEditors.SimpleButton btnSelectAcceptUser;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeStateId;
        protected DevExpress.XtraEditors.TextEdit txtMaxGoodsValue;
        protected DevExpress.XtraEditors.LabelControl labelControl15;
        protected DevExpress.XtraEditors.TextEdit txtMinGoodsValue;
        protected DevExpress.XtraEditors.LabelControl lblGoodsValue;
        protected DevExpress.XtraEditors.LabelControl lblFirstReplyState;
        protected DevExpress.XtraEditors.LookUpEdit cmbFirstReplyState;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        /// <summary>
        /// The constructor binds this pager to complaintProblemInfoBindingSource with 20 rows per
        /// page. Its LoadData event is wired to pagerControl1_LoadData in InitializeComponent.
        /// </summary>
        private PagerControl pagerControl1;
        /// <summary>
        /// A binding source typed to ComplaintProblemInfo. It is both the grid's DataSource and the
        /// pager's BindingSource, so its Current item is the focused grid row that the operation
        /// button acts on.
        /// </summary>
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraEditors.CheckEdit chkSubAcceptStation;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ckMySupervise;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryEmpMobile;
        private DevExpress.XtraEditors.CheckEdit chkStationAccept;
        private DevExpress.XtraEditors.CheckEdit chkMyActiveAssist;
        private DevExpress.XtraEditors.CheckEdit chkStationRegister;
        private DevExpress.XtraGrid.Columns.GridColumn colCountdown;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTagName;
        protected DevExpress.XtraEditors.LabelControl labOrderChannel;
        protected DevExpress.XtraEditors.LookUpEdit cbbOrderChannel;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LookUpEdit cbbOrderTag;
        private DevExpress.XtraEditors.LookUpEdit cbbRemindersStatus;
        private DevExpress.XtraEditors.LabelControl labelControl11;

        public FrmCompGeneralList()
        {
            // InitializeComponent must run first, because the lines after it use the controls it
            // creates.
            InitializeComponent();
            strErrMsg = "";

            // The designer sets the page size to 15. This line raises it to 20 rows per page.
            this.pagerControl1.PageSize = 20;
            this.pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            // These two handlers are wired here, not in InitializeComponent. CustomDrawCell sets
            // the operation button's caption and enabled state for each row as it is drawn.
            this.gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            this.repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            // The queue starts empty. Each search replaces it with a new empty queue.
            this.OutCallList = new Queue<KeyValuePair<string, string>>();

        }

        /// <summary>
        /// 窗体加载，初始化查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCompGeneralList_Load(object sender, EventArgs e)
        {
            // Any exception while filling the criteria controls goes to CommonUI.HandleUIException
            // and is not rethrown. The rest of the setup after the failing step is then skipped.
            try
            {
                // Later changes to this lookup's value refill cbbSmallProblem through
                // cmbBigProblem_EditValueChanged, using the chosen big category as the parent.
                CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.Complaint, ComplaintType.NormalComplaint, true);
                EnumBindHelper.InitLookUpEdit(cmbFirstReplyState, typeof(FirstReplyState));
                EnumBindHelper.InitLookUpEdit(cbbOrderTag, typeof(OrderTag));
                CrmComboBoxHelper.InitOrderChannel(cbbOrderChannel);


                // These repository lookups are the ColumnEdit of the source, big-problem and
                // small-problem grid columns. They turn the stored ids into display text in the
                // cells.
                CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.NormalComplaint, true);

                // Station lookup used by the accept-station grid column.
                MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);

                //投诉统计列表计件数督单
                EnumBindHelper.InitLookUpEdit(cbbRemindersStatus, typeof(ReminderTagType));

                //非职能部门不显示督办查询
                if (
                    AuthManager.AuthUserInfo.StationType != StationType.HEAD &&
                    AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE &&
                    AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA
                    )
                {
                    // The designer already hides this box. For stations other than head, regional
                    // and area management it stays hidden here, and LoadData's supervise branch
                    // only runs when the box is both visible and checked.
                    ckMySupervise.Visible = false;
                }
                  

                // Sets the default range to the current day, from 00:00:01 to 23:59:59.
                InitTimeControl();


                // Stored before any search can run, because SetConditions branches on it for
                // UserLevel and for the accept-user filter.
                CurrentStationType = AuthManager.AuthUserInfo.StationType;
                this.gvComplaintProblem.OptionsCustomization.AllowSort = true;
                // InitStateId must run before SetStateId. SetStateId checks items with values 30
                // and 110, which only exist once InitStateId has bound its table.
                InitStateId();
                SetStateId();

                // Leaves LoginFunctionRight at "0", which makes SetConditions send IsAccept as
                // null.
                this.InitLoginFunctionRight();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 初始化登陆授权
        /// </summary>
        private void InitLoginFunctionRight()
        {
            // No condition is checked here, so after load the property always starts at "0". It is
            // public, so other code can change it later.
            this.LoginFunctionRight = "0";
        }

        /// <summary>
        /// 设置默认状态，未处理和待受理
        /// </summary>
        private void SetStateId()
        {
            // The edit value is refreshed before and after the check loop, so the editor's text
            // matches the item check states. SetConditions reads that text to decide whether to
            // send a state list at all.
            ccbeStateId.RefreshEditValue();
            if (ccbeStateId.Properties.Items != null)
            {
                foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    // Checks the default states 110 (未处理) and 30 (待受理). Other items keep their
                    // current state, so this adds to an existing selection; the reset button
                    // unchecks everything before calling this.
                    if (Convert.ToInt32(item.Value) == 30 || Convert.ToInt32(item.Value) == 110)
                    {
                        item.CheckState = CheckState.Checked;
                        item.CheckState = CheckState.Checked;
                    }
                }
            }
            ccbeStateId.RefreshEditValue();
        }
        private void InitTimeControl()
        {
            // SetConditions later joins each date with its time editor, so the default range is
            // today from 00:00:01 to 23:59:59.
            dtComplaintStartDate.DateTime = DateTime.Now;
            dtComplaintEndDate.DateTime = DateTime.Now;
            teComplaintStartTime.EditValue = "00:00:01";
            teComplaintEndTime.EditValue = "23:59:59";
        }
        /// <summary>
        /// 操作列按钮的标题与可用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Runs for every drawn cell, but only the operation column is handled. That column's
            // FieldName is StateId, so e.CellValue is the row's state id as an int.
            if (e.Column.Name == "colOperation")
            {
                ComplaintProblemInfo problemInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)(((GridCellInfo)e.Cell).ViewInfo);
                // States 60 and 70 show 审核 on the button; every other state shows 投诉. The same two
                // states are left out of ProcessDictionaryInfo and are timed to CompleteTime in
                // InitWorkOrderCostTime.
                if ((int)e.CellValue == 60 || (int)e.CellValue == 70)
                {
                    viewInfo.RightButtons[0].Button.Caption = "审核";
                }
                else
                {
                    viewInfo.RightButtons[0].Button.Caption = "投诉";
                }
                // Enabled and Normal are set on every draw before the test below, so a button is
                // only disabled when its own row matches that test.
                viewInfo.RightButtons[0].Button.Enabled = true;
                viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                // A row with ComplaintType 3 whose source name contains "[15分钟督办]" is drawn with a
                // disabled, greyed button. If ComplaintSourceName is null, Contains throws here.
                if (problemInfo.ComplaintType == 3 && problemInfo.ComplaintSourceName.Contains("[15分钟督办]"))
                {
                    viewInfo.RightButtons[0].Button.Enabled = false;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears notice mode, so the page is fetched with the criterion built from the
                // controls rather than with mustProcessData.
                isNoticeQuery = false;
                // The span is checked only when both dates have text, and only the dates are
                // compared, not the times. For example, start 1 March and end 2 April is later
                // than start plus 31 days (1 April), so the search stops with a message. An end
                // exactly 31 days after the start passes.
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    var beginDate = Convert.ToDateTime(dtComplaintStartDate.Text);
                    var endDate1 = Convert.ToDateTime(dtComplaintEndDate.Text);
                    if (endDate1 > beginDate.AddDays(31)) { CommonUI.ShowMessageBox("日期范围不能大于31天");  return; }
                }
                // SearchReData rebuilds the criterion and calls ReLoadData on the pager. The
                // out-call queue is replaced afterwards, so numbers queued from the old results
                // are dropped.
                SearchReData();
                this.OutCallList = new Queue<KeyValuePair<string, string>>();//修改查询条件，重置自动呼出列表 
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchData()
        {
            // Called after a notice and from the handling-window close handler. It rebuilds the
            // criterion from the current controls and then calls RefreshData, whereas SearchReData
            // calls ReLoadData.
            SetConditions();
            pagerControl1.RefreshData();
        }

        /// <summary>
        /// 重新查询数据
        /// </summary>
        public void SearchReData()
        {
            // Used by the search button. The criterion is rebuilt before the pager is asked to
            // reload.
            SetConditions();
            pagerControl1.ReLoadData();
        }



        /// <summary>
        /// 增加处理投诉信息
        /// </summary>
        /// <param name="pageData"></param>
        private void AddProcessDictionaryInfo(PageData<ComplaintProblemInfo> pageData)
        {
            // Cleared first, so the dictionary only ever holds the rows of the latest notice-path
            // page.
            ProcessDictionaryInfo.Clear();
            var list = pageData.DataBody;
            foreach (var data in list)
            {
                // States 60 and 70 are skipped. Dictionary.Add throws if a page repeats an Id.
                if (data.StateId != 60 && data.StateId != 70)//去掉已回复、已回访记录
                {
                    ProcessDictionaryInfo.Add(data.Id, data);
                }
            }
        }

        /// <summary>
        /// Pager callback. pageIndex is zero-based and is sent as page number pageIndex + 1, so
        /// index 0 with size 20 asks for page 1 of 20 rows. Every path assigns totalRecords before
        /// it returns, and the result is either the row list or null, which shows an empty grid.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Writes paging into the shared criterion object. SetConditions must therefore have
            // created it before the pager calls in; the search, notice and close handlers all do
            // that first.
            ComplaintProblemCriterion.PageNo = Convert.ToInt32(pageIndex + 1);
            ComplaintProblemCriterion.Limit = Convert.ToInt32(pageSize);
            // The request wraps the same criterion object and repeats the page number and limit at
            // its own level.
            ESComplaintPageRequest esrequestdto = new ESComplaintPageRequest();

            esrequestdto.ComplaintProblemCriterion= ComplaintProblemCriterion;

            esrequestdto.PageNo = Convert.ToInt32(pageIndex + 1);
            esrequestdto.Limit = Convert.ToInt32(pageSize);
            // Notice mode skips the criterion query and pages over mustProcessData, passing the
            // zero-based index straight to PageCriterion.
            if (isNoticeQuery)
            {

                var pageData =
                    ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintProblemInfo>>(
                        p => p.FindPage(this.mustProcessData, new PageCriterion<ComplaintProblemCriterion>()
                        {
                            PageSize = pageSize,
                            PageIndex = pageIndex
                        }), "慢速件");
                // A null page clears the dictionary and reports zero records.
                if (pageData == null)
                {
                    ProcessDictionaryInfo.Clear();
                    totalRecords = 0;
                    return null;
                }
                else
                {

                    // Only this path fills ProcessDictionaryInfo and runs InitTimeOutData. It does
                    // not run InitComplaintLevel, so level codes stay as the service sent them. It
                    // sits outside the try below, so its exceptions reach the pager.
                    AddProcessDictionaryInfo(pageData);

                    InitTimeOutData(pageData.DataBody);
                    InitOverTime(pageData.DataBody);
                    InitOverTimeValue(pageData.DataBody);
                    InitWorkOrderCostTime(pageData.DataBody);
                    InitJgTraceDeliveryInfo(pageData.DataBody);
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }


            var jsonString = String.Empty;
           
            try
            {
                // A pending error message replaces the page: it is shown once, cleared, and
                // nothing is queried.
                if (strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(strErrMsg);
                    strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }

                var c = new PageCriterion<ComplaintProblemCriterion>
                   {
                       PageIndex = pageIndex,
                       PageSize = pageSize,
                       Criterion = ComplaintProblemCriterion
                   };
                 jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(c);
                 NewPageData<ComplaintProblemInfo> r = null;

                // Supervise branch. c.Criterion refers to the same object as
                // ComplaintProblemCriterion and esrequestdto.ComplaintProblemCriterion, so setting
                // ComplaintStationCode for non-head stations and clearing LoginStationCode changes
                // the request sent below. Those changes also stay on the criterion for later pages
                // until the next SetConditions.
                if (ckMySupervise.Visible && ckMySupervise.Checked)//只有职能部门有权授权，普通用户无法针对这些功能进行使用()
                {
                     c = new PageCriterion<ComplaintProblemCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = ComplaintProblemCriterion
                    };

                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
						c.Criterion.ComplaintStationCode = AuthManager.AuthUserInfo.StationId;
                    }
                    c.Criterion.LoginStationCode = null;
                    r = ComplaintNetHelper.GetNewGeneralComplaintProblemPage(esrequestdto);//查询接口入口（领导看板-投诉超时列表）

                    // Each row is stamped with the user's station as MonitorStationCode. This
                    // branch returns before the derived-field passes below and leaves
                    // ProcessDictionaryInfo untouched.
                    if (r != null)
                    {
                        totalRecords = r.Total;
                        if ((r.DataBody != null) && (r.DataBody.Count > 0))
                        {
                            for (int i = 0; i < r.DataBody.Count; i++)
                            {
                                r.DataBody[i].MonitorStationCode = AuthManager.AuthUserInfo.StationId;
                            }
                        }
                        return r.DataBody;
                    }
                    else
                    {
                        totalRecords = 0;
                        return null;
                    }
                }
                else
                {

                    // The normal path sends the same request object, with the criterion exactly as
                    // SetConditions built it.
                    r = ComplaintNetHelper.GetNewGeneralComplaintProblemPage(esrequestdto);//查询接口入口  
                }
                

                 // The criterion path never refills the dictionary, so the dictionary is empty
                 // after any normal search.
                 ProcessDictionaryInfo.Clear();


            // Display fields are computed on the client for each returned row. InitTimeOutData is
            // not run on this path, so TimeOut is not changed here.
            if (r != null)
            {
                InitOverTime(r.DataBody);
                InitOverTimeValue(r.DataBody);
                InitComplaintLevel(r.DataBody);
                InitWorkOrderCostTime(r.DataBody);
                InitJgTraceDeliveryInfo(r.DataBody);

                totalRecords = r.Total;
                return r.DataBody;
            }
            else
            {
                totalRecords = 0;
                return null;
            }
            }
            catch (Exception ex)
            {
                // Errors on the criterion path are reported, and the page then falls through to
                // zero records and no rows.
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// JgTraceJson is parsed as a ComplaintProblemInfo, and only its three delivery-employee
        /// fields are copied onto the row for the delivery columns. Null, empty, "end" and "[]"
        /// values are skipped. Text that cannot be parsed into that object makes DeserializeObject
        /// throw out of this method.
        /// </summary>
        private void InitJgTraceDeliveryInfo(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (!string.IsNullOrEmpty(item.JgTraceJson) && item.JgTraceJson != "end" && item.JgTraceJson != "[]")
                    {
                        var deliveryEmp = JsonConvert.DeserializeObject<ComplaintProblemInfo>(item.JgTraceJson);
                        if (deliveryEmp != null)
                        {
                            item.JgTraceDeliveryEmpCode = deliveryEmp.JgTraceDeliveryEmpCode;
                            item.JgTraceDeliveryEmpName = deliveryEmp.JgTraceDeliveryEmpName;
                            item.JgTraceDeliveryEmpMobile = deliveryEmp.JgTraceDeliveryEmpMobile;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 投诉等级转化
        /// </summary>
        /// <param name="list"></param>
        public void InitComplaintLevel(IList<ComplaintProblemInfo> list)
        {
            // Rewrites the level in place: "H" becomes 高 and "L" becomes 低. Any other value,
            // including null, is left as is. Running it twice changes nothing more, because the
            // converted text no longer matches either code.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if ("H".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "高";
                    }
                    else if ("L".Equals(item.ComplaintLevel))
                    {
                        item.ComplaintLevel = "低";
                    }
                }
            }
        }

        /// <summary>
        /// 判定是否超时
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private void InitOverTime(IList<ComplaintProblemInfo> list)
        {
            // OverTime is true when more than 30 minutes separate ComplaintTime from ProcessTime,
            // or from now when there is no ProcessTime. For example, complaint 10:00 and processed
            // 10:31 gives true, while processed 10:30 gives false because the comparison is
            // strict. ComplaintTime.Value throws for a row without a complaint time.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.ProcessTime != null)
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime;
                    }
                    else
                    {
                        item.OverTime = item.ComplaintTime.Value.AddMinutes(30) < DateTime.Now;
                    }
                }
            }
        }

        private void InitOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Only rows with TypeCode 1, ComplaintType 1 and a complaint time get an
                    // overrun text. Every other row is set to an empty string.
                    if (item.TypeCode == 1 && item.ComplaintType == 1 && item.ComplaintTime != null)
                    {
                        string result = string.Empty;
                        // The overrun is measured from the 30-minute deadline after the complaint
                        // to the duty unit's first reply, or to now when there is no first reply
                        // yet.
                        if (item.DutyFirstReplyTime != null)
                        {
                            if (item.DutyFirstReplyTime > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                TimeSpan aa = Convert.ToDateTime(item.DutyFirstReplyTime) - (item.ComplaintTime.Value.AddMinutes(30));

                                // Each part is added only when it is positive, and larger units
                                // are not folded in. For example, complaint 08:00 and first reply
                                // the next day at 10:30 puts the deadline at 08:30 and the overrun
                                // at 1 day 2 hours, giving "1天2时". An overrun under one second
                                // gives an empty string.
                                if (aa.Days > 0)
                                {
                                    result = result + aa.Days + "天";
                                }
                                if (aa.Hours > 0)
                                {
                                    result = result + aa.Hours + "时";
                                }
                                if (aa.Minutes > 0)
                                {
                                    result = result + aa.Minutes + "分";
                                }
                                if (aa.Seconds > 0)
                                {
                                    result = result + aa.Seconds + "秒";
                                }
                                item.OverTimeValue = result;
                            }
                            else
                            {
                                item.OverTimeValue = "";
                            }
                        }
                        else
                        {
                            //当责任单位首次回复时间为空时，用当前时间和投诉时间比较
                            if (DateTime.Now > item.ComplaintTime.Value.AddMinutes(30))
                            {
                                TimeSpan usedt = DateTime.Now - (item.ComplaintTime.Value.AddMinutes(30)); 
                                if (usedt.Days > 0)
                                {
                                    result = result + usedt.Days + "天";
                                }
                                if (usedt.Hours > 0)
                                {
                                    result = result + usedt.Hours + "时";
                                }
                                if (usedt.Minutes > 0)
                                {
                                    result = result + usedt.Minutes + "分";
                                }
                                if (usedt.Seconds > 0)
                                {
                                    result = result + usedt.Seconds + "秒";
                                }
                                
                                item.OverTimeValue = result;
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
        /// Elapsed handling time from ComplaintTime to CompleteTime for states 60 and 70, or to now
        /// for any other state, in the same format with zero parts left out. For example, complaint
        /// 09:00 and completion 11:05:30 the same day gives "2时5分30秒". Only rows with TypeCode 1
        /// and ComplaintType 1 are computed.
        /// </summary>
        private void InitWorkOrderCostTime(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == 1 && item.ComplaintType == 1)
                    {
                        string result = string.Empty;
                        if (item.StateId == 60 || item.StateId == 70) // 已回复、已回访按完成时间计算
                        {
                            // If a finished row lacks either time, WorkOrderCostTime keeps the
                            // value it arrived with.
                            if (item.CompleteTime != null && item.ComplaintTime != null)// 投诉时间到完成时间
                            {
                                TimeSpan aa = Convert.ToDateTime(item.CompleteTime) - Convert.ToDateTime(item.ComplaintTime);

                                if (aa.Days > 0)
                                {
                                    result = result + aa.Days + "天";
                                }
                                if (aa.Hours > 0)
                                {
                                    result = result + aa.Hours + "时";
                                }
                                if (aa.Minutes > 0)
                                {
                                    result = result + aa.Minutes + "分";
                                }
                                if (aa.Seconds > 0)
                                {
                                    result = result + aa.Seconds + "秒";
                                }
                                item.WorkOrderCostTime = result;
                            }

                        }
                        else
                        {
                            if (item.ComplaintTime != null)
                            {
                                TimeSpan aa = DateTime.Now - Convert.ToDateTime(item.ComplaintTime);

                                if (aa.Days > 0)
                                {
                                    result = result + aa.Days + "天";
                                }
                                if (aa.Hours > 0)
                                {
                                    result = result + aa.Hours + "时";
                                }
                                if (aa.Minutes > 0)
                                {
                                    result = result + aa.Minutes + "分";
                                }
                                if (aa.Seconds > 0)
                                {
                                    result = result + aa.Seconds + "秒";
                                }
                                item.WorkOrderCostTime = result;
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
        /// InitTimeOutData 列表投诉是否超时判断
        /// </summary>
        /// <param name="list"></param>
        private void InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Loads all small problems from base data on every call. For each row it scans them
            // for the row's SmallProblemId among entries with a non-empty COMPLATINT_LEVEL, and
            // the first match that IsTimeOut confirms sets TimeOut to true and ends the scan. This
            // method never sets TimeOut to false.
            DataTable dt = CrmBaseDataService.FindAllSmallProblem();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (var item in list)
                {
                    // The row's state is converted to ComplaintProcessStatus once per row, outside
                    // the inner scan.
                    ComplaintProcessStatus complaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(item.StateId);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty((dt.Rows[i]["COMPLATINT_LEVEL"] as string)))
                        {
                            ComplatintLevel complatintLevel = EnumHelper.GetEnumByValue<ComplatintLevel>(dt.Rows[i]["COMPLATINT_LEVEL"]);
                            if (item.SmallProblemId == Convert.ToInt32(dt.Rows[i]["ID"]) && IsTimeOut(item.ComplaintTime, complatintLevel, complaintProcessStatus))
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
        /// IsTimeOut 是否超时
        /// </summary>
        /// <param name="complaintTime"></param>
        /// <param name="complatintLevel"></param>
        /// <param name="complaintProcessStatus"></param>
        /// <returns></returns>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {

            // General complaints time out after 3 days and serious ones after 7, but only while
            // the state is DISPATCH, FormalComplaint or Back. For example, a serious complaint
            // from 8 days ago in state Back returns true, while the same complaint in another
            // state returns false. A null time or any other level returns false.
            if (complaintTime != null)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.GeneralComplaint:
                        if (((DateTime)complaintTime).AddDays(3) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.DISPATCH:
                                case ComplaintProcessStatus.FormalComplaint:
                                case ComplaintProcessStatus.Back:

                                    return true;
                            }
                        }
                        break;
                    case ComplatintLevel.SeriousComplaint:
                        if (((DateTime)complaintTime).AddDays(7) < DateTime.Now)
                        {
                            switch (complaintProcessStatus)
                            {
                                case ComplaintProcessStatus.DISPATCH:
                                case ComplaintProcessStatus.FormalComplaint:
                                case ComplaintProcessStatus.Back:

                                    return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }





        /// <summary>
        /// 设定查询快件的查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new criterion is built for every search, so fields not set below return to their
            // defaults instead of carrying over from the last search. The login station code is
            // always included.
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            ComplaintProblemCriterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;//登录人员的站点编号    

            // A state list is sent only when the editor shows text. If no item ends up checked,
            // the list is set back to null rather than sent empty.
            if (!string.IsNullOrEmpty(this.ccbeStateId.Text))
            {
                ComplaintProblemCriterion.StateIdList = new List<int>();

                foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        ComplaintProblemCriterion.StateIdList.Add(Convert.ToInt32(item.Value));
                        // Checking state 110 also sets Untreated to 110.
                        if (item.Value.Equals(110))
                        {
                            ComplaintProblemCriterion.Untreated = Convert.ToInt32(item.Value);//用来标记这个值为110 
                        }
                    }
                }
                if (!ComplaintProblemCriterion.StateIdList.Any())
                {
                    ComplaintProblemCriterion.StateIdList = null;
                }
            }



            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text)
                ? null
                : txtWaybillNum.Text.Trim().ToUpper();
			
			//投诉条件增加投诉类型 1体验类
			     ComplaintProblemCriterion.TypeCode = 1;
                 ComplaintProblemCriterion.ComplaintType = 1;

                // Lookup values go through Convert.ToInt32, so a lookup with a null EditValue
                // sends 0.
                ComplaintProblemCriterion.ComplaintSourceId =
                    Convert.ToInt32(cbbComplaintSource.EditValue);

                ComplaintProblemCriterion.CustomerTel = txtCustomerTel.Text.Trim();
                ComplaintProblemCriterion.StationIsFirstReply = Convert.ToInt32(cmbFirstReplyState.EditValue);

                ComplaintProblemCriterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
                ComplaintProblemCriterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);

                ComplaintProblemCriterion.OrderTag = Convert.ToInt32(cbbOrderTag.EditValue);//订单标签
                ComplaintProblemCriterion.OrderTagSearch = Convert.ToInt32(cbbOrderTag.EditValue);//订单标签:该属性是为了能保证订单标签值为0,导通网关程序能收到该值
                // The order-channel lookup must hold a value, because ToString is called on its
                // EditValue directly.
                ComplaintProblemCriterion.OrderChannelCode = cbbOrderChannel.EditValue.ToString();//订单渠道

                ComplaintProblemCriterion.Reminders = Convert.ToInt32(cbbRemindersStatus.EditValue);

                // Head, area and regional management users get UserLevel "1". If accept users were
                // picked, the list stored in txtAcceptUserCode.Tag is sent as both accept-user
                // lists.
                if (CurrentStationType == StationType.HEAD ||
                CurrentStationType == StationType.MANAGE_AREA ||
                CurrentStationType == StationType.REGION_MANAGE
                )
                {
                    this.ComplaintProblemCriterion.UserLevel = "1";

                        if (!string.IsNullOrEmpty(this.txtAcceptUserCode.Text.ToString()))
                        {
                            // Tag must hold a List<string> whenever the box has text; any other
                            // type makes the cast throw.
                            this.ComplaintProblemCriterion.AcceptUserList = (List<String>)txtAcceptUserCode.Tag;
                            this.ComplaintProblemCriterion.AcceptUserCodeList = (List<String>)txtAcceptUserCode.Tag;
                        }
                    
                }

                // Each date is joined with its time editor through a formatted string, so today
                // plus 00:00:01 becomes today at 00:00:01. Radio index 0 fills both complaint-time
                // field pairs, 1 fills the point-order pair, and any other index fills both
                // completion pairs.
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    DateTime dtStart = DateTime.Parse(dtComplaintStartDate.DateTime.
                        ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());

                    DateTime dtEnd = DateTime.Parse(dtComplaintEndDate.DateTime.
                        ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());

                    if (radTimeType.SelectedIndex == 0)
                    {
                        ComplaintProblemCriterion.ComplaintStartTime = dtStart;//转换时间
                        ComplaintProblemCriterion.ComplaintEndTime = dtEnd;

                        ComplaintProblemCriterion.ComplaintTimeBegin = dtStart;//转换时间
                        ComplaintProblemCriterion.ComplaintTimeEnd = dtEnd;
                    }
                    else if (radTimeType.SelectedIndex == 1)
                    {
                        ComplaintProblemCriterion.PointOrderStartTime = dtStart;
                        ComplaintProblemCriterion.PointOrderEndTime = dtEnd;
                    }
                    else
                    {
                        ComplaintProblemCriterion.CompleteStartTime = dtStart;//完成时间
                        ComplaintProblemCriterion.CompleteEndTime = dtEnd;
                        ComplaintProblemCriterion.CompleteTimeBegin = dtStart;//转换时间
                        ComplaintProblemCriterion.CompleteTimeEnd = dtEnd;
                    }

                }
                //辅助追踪
                if (chkMyActiveAssist.Checked)
                {
                    // Assist tracking replaces the UserLevel set above with "2" and filters by the
                    // user's login name in both assist fields.
                    this.ComplaintProblemCriterion.UserLevel = "2";
                    ComplaintProblemCriterion.AssistProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    ComplaintProblemCriterion.AssistUserCode = AuthManager.AuthUserInfo.LoginName;
                }
                //被投诉站点编码  
                if (!string.IsNullOrEmpty(this.AcceptStationCode))
                {
                    // A non-empty AcceptStationCode switches the search to the complained-against
                    // unit. The register and accept codes are blanked here, but the station
                    // checkboxes below can set them again.
                    ComplaintProblemCriterion.DownAcceptStationCode = this.AcceptStationCode;
                    //在查询被投诉责任单位情况下去掉登记、受理条件限制
                    ComplaintProblemCriterion.RegisterStationCode = string.Empty;
                    ComplaintProblemCriterion.AcceptStationCode = string.Empty;
                }
                else
                {
                    this.ComplaintProblemCriterion.DownAcceptStationCode = string.Empty;
                }


                // The three station boxes are applied in this order, so later ones win. With
                // register and accept both checked, IsRegistStaion ends as 1. Sub-station nulls
                // the register code set by the first box and sets the accept code to the user's
                // station.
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

                if (chkSubAcceptStation.Checked)
                {
                    ComplaintProblemCriterion.RegisterStationCode = null;
                    ComplaintProblemCriterion.CurrentStationType = CurrentStationType;
                    ComplaintProblemCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                }

                // IsAccept becomes 1 only when none of the three boxes is checked. The
                // LoginFunctionRight check right after can then reset it to null.
                if (!this.chkStationAccept.Checked && !this.chkStationRegister.Checked && !this.chkSubAcceptStation.Checked)
                {
                    this.ComplaintProblemCriterion.IsAccept = 1;
                }

                if (this.LoginFunctionRight == "0")
                {
                    this.ComplaintProblemCriterion.IsAccept = null;
                }

                // Each goods-value bound is sent only when its box parses to more than zero, so an
                // empty box or "0" adds no bound. The mask allows up to 8 whole digits and 2
                // decimals.
                if (!string.IsNullOrEmpty(this.txtMinGoodsValue.Text) && Convert.ToDecimal(this.txtMinGoodsValue.Text) > 0)
                {

                    ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(this.txtMinGoodsValue.Text);
                    ComplaintProblemCriterion.GoodsValueStart = Convert.ToDecimal(this.txtMinGoodsValue.Text);
                }
                if (!string.IsNullOrEmpty(this.txtMaxGoodsValue.Text) && Convert.ToDecimal(this.txtMaxGoodsValue.Text) > 0)
                {
                    ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(this.txtMaxGoodsValue.Text);
                    ComplaintProblemCriterion.GoodsValueEnd = Convert.ToDecimal(this.txtMaxGoodsValue.Text);
                }
        }



        /// <summary>
        /// repositoryItemButtonEdit1_ButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Current is the focused row. It is passed on to open its handling view, and focus
                // then goes back to the grid.
                if (complaintProblemInfoBindingSource.Current != null)
                {
                    ucBackComplaintQuery1_ComplaintSelected(
                        complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                    FocusGrid();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public void FocusGrid()
        {
            // Lets callers return keyboard focus to the list after a handling view opens.
            gvComplaintProblem.Focus();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Puts every criterion control back to its default without running a search. The date
            // editors are re-enabled and reset to today.
            cbbBigProblem.ItemIndex = 0;
            ccbeStateId.SelectionStart = 0;
            cbbComplaintSource.ItemIndex = 0;
            this.txtWaybillNum.Text = string.Empty;

            dtComplaintStartDate.Enabled = true;
            dtComplaintEndDate.Enabled = true;

            InitTimeControl();
            LiabilityStationCode = null;
            cmbFirstReplyState.ItemIndex = 0;

            AcceptStationCode = string.Empty;
            RegisterStationCode = string.Empty;

            this.txtCustomerTel.Text = string.Empty;
            this.txtMinGoodsValue.Text = string.Empty;
            this.txtMaxGoodsValue.Text = string.Empty;

            // All states are unchecked and the text cleared before SetStateId checks 30 and 110
            // again, because SetStateId only checks items and never unchecks them.
            foreach (var item in ccbeStateId.Properties.Items)
            {
                ((CheckedListBoxItem)item).CheckState = CheckState.Unchecked;
            }
            ccbeStateId.Text = null;

            this.txtAcceptUserCode.Text = string.Empty;
            // The Tag holds the accept-user list that SetConditions casts, so it is cleared
            // together with the text.
            this.txtAcceptUserCode.Tag = null;
            cbbOrderTag.ItemIndex = 0;
            cbbOrderChannel.ItemIndex = 0;
            cbbRemindersStatus.ItemIndex = 0;

            //辅助跟踪重置
            chkMyActiveAssist.Checked = false;

            chkStationRegister.Checked = false;
            chkStationAccept.Checked = false;
            chkSubAcceptStation.Checked = false;

            ckMySupervise.Checked = false;
            SetStateId();

        }

        /// <summary>
        /// 初始化小类问题点一个默认的选中项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Refills the small-problem lookup for the chosen big category. A null value is
            // converted to 0.
            CrmComboBoxHelper.InitSmallType(cbbSmallProblem, Convert.ToInt32(cbbBigProblem.EditValue), true);
        }

        #region 设置颜色
        /// <summary>
        /// 设置完成问题件的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (gvComplaintProblem != null)
            {
                ComplaintProblemInfo complaintInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                // A purple last-reply time marks rows accepted by the logged-in user whose last
                // reply was also theirs. Only the colLastReplyTime cell is recoloured.
                if (complaintInfo != null &&
                    !string.IsNullOrEmpty(complaintInfo.LastReplyUserCode) &&
                    complaintInfo.LastReplyUserCode == complaintInfo.AcceptUserCode &&
                    complaintInfo.AcceptUserCode == AuthManager.AuthUserInfo.LoginName &&
                    e.Column.Name == "colLastReplyTime"
                    )//显示时间 内部受理且最后回复是自己的，时间为紫色
                {
                    e.Appearance.ForeColor = Color.Purple;
                }
            }

            // Columns are named by string, so renaming a grid column means updating these names
            // too.
            ColorHelper.SetNewRowCellStyle(e, "colComplaintState", "colOrderNo", "colBusinessBigProblemId",
                "colPriorLevel", gvComplaintProblem);
            ColorHelper.SetNewRowCellStyle(e, "colTimeOut", "OverTime", null, null, gvComplaintProblem);

            // Only countdown cells with a real value are styled; null and DBNull cells keep the
            // default colour.
            if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == "colCountdown" &&
                gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != null &&
                gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != System.DBNull.Value)
            {
                ComplaintProblemInfo problemInfo = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;

                if (problemInfo != null)
                {
                    // With no valid call start, completion or assist date, the countdown is red if
                    // the customer set a required reply time and dark orange otherwise. Once any
                    // of those three dates exists, it is black.
                    if (!problemInfo.CallValidStartTime.HasValue && !problemInfo.CompleteTime.HasValue && !problemInfo.AssistDate.HasValue)
                    {
                        if (problemInfo.CustomerRequireReplyTime.HasValue)
                        {
                            e.Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.DarkOrange;
                        }
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                }

            }



        }
        #endregion
        /// <summary>
        /// 行背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A new helper is created for every row-style event, and SetRemindersColor chooses the
            // row appearance.
            BackGroundColorHelper backGroundHelper = new BackGroundColorHelper();
            backGroundHelper.SetRemindersColor(gvComplaintProblem, e);
        }

        private void btnSelectAcceptUser_Click(object sender, EventArgs e)
        {
            try
            {
                // SetConditions later reads txtAcceptUserCode's Text and casts its Tag to
                // List<string>, so the picker's result has to end up in that control in that form.
                UcAcceptUserList.ShowStation(this.txtAcceptUserCode, "");

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 设置状态
        /// <summary>
        /// Builds the state choices as a DataTable, with StateId as the value and StateName as the
        /// text. The ids 110, 30, 40, 45, 60, 70 and 50 are the values SetConditions sends in
        /// StateIdList; 30 and 110 are the ones SetStateId checks by default.
        /// </summary>
        private void InitStateId()
        {
            ccbeStateId.Properties.Items.Clear();
            ccbeStateId.Properties.DisplayMember = "StateName";
            ccbeStateId.Properties.ValueMember = "StateId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("StateId", typeof(int)));
            dt.Columns.Add(new DataColumn("StateName", typeof(string)));

            DataRow drd1 = dt.NewRow();
            drd1["StateId"] = 110;
            drd1["StateName"] = "未处理";
            dt.Rows.Add(drd1);

            DataRow drd3 = dt.NewRow();
            drd3["StateId"] = 30;
            drd3["StateName"] = "待受理";
            dt.Rows.Add(drd3);

            DataRow drd4 = dt.NewRow();
            drd4["StateId"] = 40;
            drd4["StateName"] = "处理中";
            dt.Rows.Add(drd4);

            DataRow drd5 = dt.NewRow();
            drd5["StateId"] = 45;
            drd5["StateName"] = "申请审核中";
            dt.Rows.Add(drd5);

            DataRow drd6 = dt.NewRow();
            drd6["StateId"] = 60;
            drd6["StateName"] = "已回复";
            dt.Rows.Add(drd6);

            DataRow drd7 = dt.NewRow();
            drd7["StateId"] = 70; 
            drd7["StateName"] = "已回访"; 
            dt.Rows.Add(drd7);

            DataRow drd8 = dt.NewRow();
            drd8["StateId"] = 50; 
            drd8["StateName"] = "已归档"; 
            dt.Rows.Add(drd8);
             

            // Binding the table fills the editor's items that SetStateId, SetConditions and reset
            // walk through.
            ccbeStateId.Properties.DataSource = dt;
            ccbeStateId.SelectionStart = 0; 
        }
        #endregion 

        #region 呼出投诉
        /// <summary>
        /// 打开投诉处理
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        private void ucBackComplaintQuery1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                string href = "";
                // TypeCode 1 opens a web view as a tab in the main form. TypeCode 0, 2 and 4 open
                // FrmConsultProcess as a modal dialog with a mode string. Any other code does
                // nothing.
                if (complaintProblemInfo.TypeCode == 1)
                {
                    // The link is built only for complaint types 1 to 3 when the configured host
                    // address equals the test URL constant. In every other case href stays empty
                    // and the view is created with an empty address.
                    if ((complaintProblemInfo.ComplaintType == 1 || complaintProblemInfo.ComplaintType == 2 || complaintProblemInfo.ComplaintType == 3)
                        && ServiceConfigs.GetServiceElement(ConstData.SFInfoServiceHost).ServiceAddress == ConstData.SFINFO_TEST_URL)
                    {
                        // The address is the base URL constant, then the complaint Id, then
                        // "&MailNo=" and the waybill number.
                        href = ConstData.SF_INFO_URL_NEW + complaintProblemInfo.Id + "&MailNo=" + complaintProblemInfo.WaybillNo;
                    }

                    object[] args = { href };

                    // The web view is created by reflection from NORRAREL.Framework.Cef.Core.dll in the
                    // application folder, with href as its only constructor argument.
                    FrmBase view = System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + @"\\NORRAREL.Framework.Cef.Core.dll")
                        .CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                    // The tab title is 物品详情 followed by the waybill number, and href is passed
                    // along with it.
                    FrmMainParent.GetFrmMain.LoadView(view, "物品详情" + complaintProblemInfo.WaybillNo, href);
                }
                else
                {
                        FrmConsultProcess frmUpgradeComplaintProcess = null;

                        if (complaintProblemInfo.TypeCode == 0)
                        {
                            frmUpgradeComplaintProcess = new FrmConsultProcess("快速件");
                        }
                        else if (complaintProblemInfo.TypeCode == 2)
                        {
                            frmUpgradeComplaintProcess = new FrmConsultProcess("长途件");
                        }
                        else if (complaintProblemInfo.TypeCode == 4)
                        {
                            frmUpgradeComplaintProcess = new FrmConsultProcess("华迅多一联协议客户收派件");
                        }

                        // The row is handed to ProcessConsult before the centred dialog is shown.
                        // ShowDialog blocks until the dialog is closed.
                        if (frmUpgradeComplaintProcess != null)
                        {
                            frmUpgradeComplaintProcess.ProcessConsult(complaintProblemInfo);
                            frmUpgradeComplaintProcess.StartPosition = FormStartPosition.CenterScreen;
                            frmUpgradeComplaintProcess.ShowDialog();
                        }
                    }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// frmUpgradeComplaintProcess_FrmUpgradeProcessClosing
        /// </summary>
        private void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            try
            {
                // Re-runs the search with the current controls, so the list reflects changes made
                // in the handling window.
                SearchData();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void radTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //督办查询时只按投诉时间查询
            if (ckMySupervise.Checked)
            {
                radTimeType.SelectedIndex = 0;
            }
        }

        #endregion 


        #region 投诉呼出状态监控
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                // F2 starts an outgoing call through CallPhoneManager, and the key is still passed
                // to the base handler. If anything throws, the error is shown and false is
                // returned.
                if (keyData == Keys.F2)
                {
                    CallPhoneManager.OutCall();
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return false;
        }
        #endregion



        #region NoticeMonitor
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {
                if (append != null)
                {
                    foreach (var appendItem in append)
                    {
                            // Each appended item is converted to a ComplaintNoticeTaskInfo through
                            // its JSON text. Items that convert to null are skipped.
                            ComplaintNoticeTaskInfo appendItemInfo = DataConvert.JsonToType<ComplaintNoticeTaskInfo>(appendItem.ToString());//成功得到提示个性化数据
                            if (appendItemInfo != null)
                            {
                                // A waybill number from the notice is put into the search box
                                // before SearchData rebuilds the criterion, so the search is
                                // narrowed to that waybill. Without a waybill, the other current
                                // criteria are used as they stand.
                                if (!string.IsNullOrEmpty(appendItemInfo.waybillNo))
                                {
                                    txtWaybillNum.Text = appendItemInfo.waybillNo;
                                }
                                SearchData();
                                if (complaintProblemInfoBindingSource != null)
                                {
                                    // Every loaded row whose state equals the notice's stateId is
                                    // opened. A page with several matching rows therefore opens
                                    // several handling views, one after another.
                                    foreach (ComplaintProblemInfo info in complaintProblemInfoBindingSource)
                                    {
                                        if (info.StateId == appendItemInfo.stateId)//投诉状态相符的
                                        {
                                            ucBackComplaintQuery1_ComplaintSelected(info);
                                            FocusGrid();
                                        }
                                    }
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 投诉催办

        /// <summary>
        /// 未首次回复催办
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNoFirstReply_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops with a message when no search has run yet, because only SetConditions
                // creates the criterion.
                if (ComplaintProblemCriterion == null)
                {
                    CommonUI.ShowMessageBox("没有查询出任何数据，无法进行催办");
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 未跟进催办
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNoFollowUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the first-reply reminder: without a completed search there is no
                // criterion to act on.
                if (ComplaintProblemCriterion == null)
                {
                    CommonUI.ShowMessageBox("没有查询出任何数据，无法进行催办");
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }


        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed here. It owns the binding source, which was
            // created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid fills the form, the criteria group is docked on top at height
        /// 175, and the pager is docked at the bottom. It wires RowCellStyle, RowStyle, the search,
        /// reset and picker buttons, the radio and big-problem changes, the pager's LoadData and
        /// the form's Load. The operation column binds StateId through the button editor. Column
        /// order follows VisibleIndex, and the goods-value boxes take a mask of up to 8 digits and
        /// 2 decimals. The pager's size of 15 is replaced by 20 in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompGeneralList));
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplayStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChannelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryEmpMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbRemindersStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderTag = new DevExpress.XtraEditors.LookUpEdit();
            this.labOrderChannel = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.chkMyActiveAssist = new DevExpress.XtraEditors.CheckEdit();
            this.chkStationRegister = new DevExpress.XtraEditors.CheckEdit();
            this.chkStationAccept = new DevExpress.XtraEditors.CheckEdit();
            this.ckMySupervise = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkSubAcceptStation = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.txtAcceptUserCode = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectAcceptUser = new DevExpress.XtraEditors.SimpleButton();
            this.ccbeStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtMaxGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinGoodsValue = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstReplyState = new DevExpress.XtraEditors.LabelControl();
            this.cmbFirstReplyState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyActiveAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationAccept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMySupervise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 175);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbAcceptStationCode});
            this.gridControl2.Size = new System.Drawing.Size(945, 380);
            this.gridControl2.TabIndex = 184;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(ComplaintProblemInfo);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colDeliveryEmpMobile,
            this.colCountdown,
            this.colOrderTagName});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            this.gvComplaintProblem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvComplaintProblem_RowStyle);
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
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后回复站点编码";
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.Name = "colLastReplayStation";
            // 
            // colLastReplayStationName
            // 
            this.colLastReplayStationName.Caption = "最后回复站点";
            this.colLastReplayStationName.FieldName = "LastReplayStationName";
            this.colLastReplayStationName.MinWidth = 70;
            this.colLastReplayStationName.Name = "colLastReplayStationName";
            this.colLastReplayStationName.OptionsColumn.AllowEdit = false;
            this.colLastReplayStationName.OptionsColumn.ReadOnly = true;
            this.colLastReplayStationName.Visible = true;
            this.colLastReplayStationName.VisibleIndex = 2;
            this.colLastReplayStationName.Width = 70;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "投诉状态";
            this.colComplaintState.FieldName = "StateName";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 3;
            this.colComplaintState.Width = 65;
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
            this.colComplaintTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 8;
            this.colComplaintTime.Width = 130;
            // 
            // colLastReplyTime
            // 
            this.colLastReplyTime.Caption = "最后回复时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 23;
            this.colLastReplyTime.Width = 130;
            // 
            // colTimeOut
            // 
            this.colTimeOut.Caption = "是否超时";
            this.colTimeOut.FieldName = "TimeOut";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Visible = true;
            this.colTimeOut.VisibleIndex = 24;
            this.colTimeOut.Width = 60;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 25;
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
            this.colJobNo.VisibleIndex = 5;
            this.colJobNo.Width = 143;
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
            this.colComplaintCount.VisibleIndex = 20;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "投诉等级";
            this.colPriorLevel.FieldName = "ComplaintLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 13;
            this.colPriorLevel.Width = 65;
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 21;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.colBusinessBigProblemId.VisibleIndex = 15;
            this.colBusinessBigProblemId.Width = 95;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.colBusinessSmallProblemId.VisibleIndex = 17;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.colAcceptUserName.VisibleIndex = 18;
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
            this.colAcceptStationCode.VisibleIndex = 19;
            this.colAcceptStationCode.Width = 120;
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "派单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 9;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 27;
            this.colCompleteTime.Width = 130;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 10;
            this.colProcessTime.Width = 130;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "督单状态";
            this.colReminders.FieldName = "RemindersName";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 12;
            this.colReminders.Width = 90;
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.FieldName = "AppealStatus";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 26;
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
            this.colBeComplaintStationName.VisibleIndex = 16;
            this.colBeComplaintStationName.Width = 117;
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉站点编码";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.OptionsColumn.AllowEdit = false;
            this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 14;
            this.colBeComplaintStationCode.Width = 117;
            // 
            // colOverTime
            // 
            this.colOverTime.Caption = "回复超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 11;
            this.colOverTime.Width = 100;
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "是否申请协助";
            this.colIsApplyAssist.FieldName = "IsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 4;
            this.colIsApplyAssist.Width = 120;
            // 
            // colOverTimeValue
            // 
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 22;
            this.colOverTimeValue.Width = 100;
            // 
            // colOrderChannelName
            // 
            this.colOrderChannelName.Caption = "订单渠道";
            this.colOrderChannelName.FieldName = "OrderChannelName";
            this.colOrderChannelName.Name = "colOrderChannelName";
            this.colOrderChannelName.Visible = true;
            this.colOrderChannelName.VisibleIndex = 7;
            this.colOrderChannelName.Width = 100;
            // 
            // colDeliveryEmpCode
            // 
            this.colDeliveryEmpCode.Caption = "派件员工号";
            this.colDeliveryEmpCode.FieldName = "JgTraceDeliveryEmpCode";
            this.colDeliveryEmpCode.Name = "colDeliveryEmpCode";
            this.colDeliveryEmpCode.Visible = true;
            this.colDeliveryEmpCode.VisibleIndex = 28;
            // 
            // colDeliveryEmpName
            // 
            this.colDeliveryEmpName.Caption = "派件员姓名";
            this.colDeliveryEmpName.FieldName = "JgTraceDeliveryEmpName";
            this.colDeliveryEmpName.Name = "colDeliveryEmpName";
            this.colDeliveryEmpName.Visible = true;
            this.colDeliveryEmpName.VisibleIndex = 29;
            // 
            // colDeliveryEmpMobile
            // 
            this.colDeliveryEmpMobile.Caption = "派件员电话";
            this.colDeliveryEmpMobile.FieldName = "JgTraceDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Name = "colDeliveryEmpMobile";
            this.colDeliveryEmpMobile.Visible = true;
            this.colDeliveryEmpMobile.VisibleIndex = 30;
            this.colDeliveryEmpMobile.Width = 130;
            // 
            // colCountdown
            // 
            this.colCountdown.Caption = "倒计时";
            this.colCountdown.FieldName = "Countdown";
            this.colCountdown.Name = "colCountdown";
            this.colCountdown.ToolTip = "距离要求回复时间的剩余时间";
            this.colCountdown.Visible = true;
            this.colCountdown.VisibleIndex = 1;
            this.colCountdown.Width = 114;
            // 
            // colOrderTagName
            // 
            this.colOrderTagName.Caption = "订单标签";
            this.colOrderTagName.FieldName = "OrderTagName";
            this.colOrderTagName.Name = "colOrderTagName";
            this.colOrderTagName.Visible = true;
            this.colOrderTagName.VisibleIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbRemindersStatus);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbOrderTag);
            this.groupControl1.Controls.Add(this.labOrderChannel);
            this.groupControl1.Controls.Add(this.cbbOrderChannel);
            this.groupControl1.Controls.Add(this.chkMyActiveAssist);
            this.groupControl1.Controls.Add(this.chkStationRegister);
            this.groupControl1.Controls.Add(this.chkStationAccept);
            this.groupControl1.Controls.Add(this.ckMySupervise);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkSubAcceptStation);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.radTimeType);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.lblCustomerTel);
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
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(945, 175);
            this.groupControl1.TabIndex = 183;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbRemindersStatus
            // 
            this.cbbRemindersStatus.Location = new System.Drawing.Point(699, 113);
            this.cbbRemindersStatus.Name = "cbbRemindersStatus";
            this.cbbRemindersStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRemindersStatus.Properties.NullText = "";
            this.cbbRemindersStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbRemindersStatus.TabIndex = 461;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(625, 116);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 460;
            this.labelControl11.Text = "督单状态";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(406, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 459;
            this.labelControl4.Text = "订单标签";
            // 
            // cbbOrderTag
            // 
            this.cbbOrderTag.Location = new System.Drawing.Point(458, 113);
            this.cbbOrderTag.Name = "cbbOrderTag";
            this.cbbOrderTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderTag.Properties.ImmediatePopup = true;
            this.cbbOrderTag.Properties.NullText = "";
            this.cbbOrderTag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderTag.Size = new System.Drawing.Size(163, 20);
            this.cbbOrderTag.TabIndex = 458;
            // 
            // labOrderChannel
            // 
            this.labOrderChannel.Location = new System.Drawing.Point(220, 116);
            this.labOrderChannel.Name = "labOrderChannel";
            this.labOrderChannel.Size = new System.Drawing.Size(48, 14);
            this.labOrderChannel.TabIndex = 457;
            this.labOrderChannel.Text = "订单渠道";
            // 
            // cbbOrderChannel
            // 
            this.cbbOrderChannel.Location = new System.Drawing.Point(271, 113);
            this.cbbOrderChannel.Name = "cbbOrderChannel";
            this.cbbOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderChannel.Properties.ImmediatePopup = true;
            this.cbbOrderChannel.Properties.NullText = "";
            this.cbbOrderChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbOrderChannel.Size = new System.Drawing.Size(117, 20);
            this.cbbOrderChannel.TabIndex = 456;
            // 
            // chkMyActiveAssist
            // 
            this.chkMyActiveAssist.Location = new System.Drawing.Point(156, 147);
            this.chkMyActiveAssist.Name = "chkMyActiveAssist";
            this.chkMyActiveAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyActiveAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyActiveAssist.Properties.Caption = "辅助跟踪";
            this.chkMyActiveAssist.Size = new System.Drawing.Size(74, 19);
            this.chkMyActiveAssist.TabIndex = 455;
            // 
            // chkStationRegister
            // 
            this.chkStationRegister.Location = new System.Drawing.Point(236, 147);
            this.chkStationRegister.Name = "chkStationRegister";
            this.chkStationRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkStationRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkStationRegister.Properties.Caption = "本站点登记";
            this.chkStationRegister.Size = new System.Drawing.Size(97, 19);
            this.chkStationRegister.TabIndex = 454;
            // 
            // chkStationAccept
            // 
            this.chkStationAccept.Location = new System.Drawing.Point(339, 147);
            this.chkStationAccept.Name = "chkStationAccept";
            this.chkStationAccept.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkStationAccept.Properties.Appearance.Options.UseForeColor = true;
            this.chkStationAccept.Properties.Caption = "本站点受理";
            this.chkStationAccept.Size = new System.Drawing.Size(85, 19);
            this.chkStationAccept.TabIndex = 452;
            // 
            // ckMySupervise
            // 
            this.ckMySupervise.Location = new System.Drawing.Point(541, 147);
            this.ckMySupervise.Name = "ckMySupervise";
            this.ckMySupervise.Properties.Caption = "我的督办";
            this.ckMySupervise.Size = new System.Drawing.Size(75, 19);
            this.ckMySupervise.TabIndex = 451;
            this.ckMySupervise.Visible = false;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(66, 113);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.DropDownRows = 16;
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 449;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 450;
            this.labelControl2.Text = "投诉来源";
            // 
            // chkSubAcceptStation
            // 
            this.chkSubAcceptStation.Location = new System.Drawing.Point(430, 147);
            this.chkSubAcceptStation.Name = "chkSubAcceptStation";
            this.chkSubAcceptStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkSubAcceptStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkSubAcceptStation.Properties.Caption = "下级站点受理";
            this.chkSubAcceptStation.Size = new System.Drawing.Size(105, 19);
            this.chkSubAcceptStation.TabIndex = 448;
            this.chkSubAcceptStation.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 444;
            this.labelControl1.Text = "时间类型";
            // 
            // radTimeType
            // 
            this.radTimeType.EditValue = "0";
            this.radTimeType.Location = new System.Drawing.Point(66, 81);
            this.radTimeType.Name = "radTimeType";
            this.radTimeType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radTimeType.Properties.Appearance.Options.UseBackColor = true;
            this.radTimeType.Properties.Appearance.Options.UseFont = true;
            this.radTimeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "投诉时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "派单时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "完成时间")});
            this.radTimeType.Size = new System.Drawing.Size(322, 26);
            this.radTimeType.TabIndex = 443;
            this.radTimeType.SelectedIndexChanged += new System.EventHandler(this.radTimeType_SelectedIndexChanged);
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "";
            this.txtCustomerTel.Location = new System.Drawing.Point(66, 53);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerTel.TabIndex = 441;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Location = new System.Drawing.Point(12, 56);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerTel.TabIndex = 442;
            this.lblCustomerTel.Text = "客户电话";
            // 
            // txtAcceptUserCode
            // 
            this.txtAcceptUserCode.Location = new System.Drawing.Point(458, 53);
            this.txtAcceptUserCode.Name = "txtAcceptUserCode";
            this.txtAcceptUserCode.Properties.ReadOnly = true;
            this.txtAcceptUserCode.Size = new System.Drawing.Size(136, 20);
            this.txtAcceptUserCode.TabIndex = 435;
            // 
            // btnSelectAcceptUser
            // 
            this.btnSelectAcceptUser.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAcceptUser.Image")));
            this.btnSelectAcceptUser.Location = new System.Drawing.Point(596, 53);
            this.btnSelectAcceptUser.Name = "btnSelectAcceptUser";
            this.btnSelectAcceptUser.Size = new System.Drawing.Size(25, 20);
            this.btnSelectAcceptUser.TabIndex = 434;
            this.btnSelectAcceptUser.Text = "...";
            this.btnSelectAcceptUser.Click += new System.EventHandler(this.btnSelectAcceptUser_Click);
            // 
            // ccbeStateId
            // 
            this.ccbeStateId.Location = new System.Drawing.Point(699, 27);
            this.ccbeStateId.Name = "ccbeStateId";
            this.ccbeStateId.Properties.AllowMultiSelect = true;
            this.ccbeStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeStateId.Properties.DropDownRows = 12;
            this.ccbeStateId.Properties.SelectAllItemCaption = "全选";
            this.ccbeStateId.Size = new System.Drawing.Size(156, 20);
            this.ccbeStateId.TabIndex = 426;
            // 
            // txtMaxGoodsValue
            // 
            this.txtMaxGoodsValue.Location = new System.Drawing.Point(786, 53);
            this.txtMaxGoodsValue.Name = "txtMaxGoodsValue";
            this.txtMaxGoodsValue.Properties.Mask.EditMask = "\\d{0,8}(\\.\\d{0,2})?";
            this.txtMaxGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMaxGoodsValue.Properties.MaxLength = 10;
            this.txtMaxGoodsValue.Size = new System.Drawing.Size(69, 20);
            this.txtMaxGoodsValue.TabIndex = 424;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(774, 55);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(4, 14);
            this.labelControl15.TabIndex = 423;
            this.labelControl15.Text = "-";
            // 
            // txtMinGoodsValue
            // 
            this.txtMinGoodsValue.Location = new System.Drawing.Point(699, 53);
            this.txtMinGoodsValue.Name = "txtMinGoodsValue";
            this.txtMinGoodsValue.Properties.Mask.EditMask = "\\d{0,8}(\\.\\d{0,2})?";
            this.txtMinGoodsValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinGoodsValue.Properties.MaxLength = 10;
            this.txtMinGoodsValue.Size = new System.Drawing.Size(67, 20);
            this.txtMinGoodsValue.TabIndex = 422;
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(645, 56);
            this.lblGoodsValue.Name = "lblGoodsValue";
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 14);
            this.lblGoodsValue.TabIndex = 417;
            this.lblGoodsValue.Text = "物品价值";
            // 
            // lblFirstReplyState
            // 
            this.lblFirstReplyState.Location = new System.Drawing.Point(196, 56);
            this.lblFirstReplyState.Name = "lblFirstReplyState";
            this.lblFirstReplyState.Size = new System.Drawing.Size(72, 14);
            this.lblFirstReplyState.TabIndex = 393;
            this.lblFirstReplyState.Text = "首次回复状态";
            // 
            // cmbFirstReplyState
            // 
            this.cmbFirstReplyState.Location = new System.Drawing.Point(271, 53);
            this.cmbFirstReplyState.Name = "cmbFirstReplyState";
            this.cmbFirstReplyState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFirstReplyState.Properties.NullText = "";
            this.cmbFirstReplyState.Size = new System.Drawing.Size(117, 20);
            this.cmbFirstReplyState.TabIndex = 392;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(418, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 380;
            this.labelControl6.Text = "受理人";
            // 
            // teComplaintEndTime
            // 
            this.teComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new System.Drawing.Point(785, 81);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            // 
            // teComplaintStartTime
            // 
            this.teComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new System.Drawing.Point(574, 81);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teComplaintStartTime.TabIndex = 18;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(85, 145);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(406, 83);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "时间范围";
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 27);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(458, 81);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(649, 83);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(669, 81);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 19;
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(406, 30);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(458, 27);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.DropDownRows = 16;
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(163, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(271, 27);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.DropDownRows = 16;
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 145);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(218, 30);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(645, 30);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉状态";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 555);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(945, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmCompGeneralList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 591);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmCompGeneralList";
            this.Text = "FrmCompGeneralList";
            this.Load += new System.EventHandler(this.FrmCompGeneralList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemindersStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyActiveAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationAccept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMySupervise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstReplyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
