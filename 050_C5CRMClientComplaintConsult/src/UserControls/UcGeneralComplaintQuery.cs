/*
 * A WinForms user control for querying complaint work orders: a panel of filter editors above a
 * read-only, paged DevExpress grid, with a queue of pending outbound calls and events that report
 * a selected complaint or finished batch calls. The constructor first sets no-op callbacks, then
 * builds the designer controls, binds the pager to the grid's binding source and wires the grid
 * and station auto-complete handlers. Picking a liability station stores its row in the editor's
 * Tag and its code in LiabilityStationCode, and any later edit clears both.
 * FindComliantProcessData switches to a list-driven query and reloads through the pager, and
 * SetControlVisiable enables or disables a fixed group of filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using C5.CRM.Common.Constants;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using C5.CRM.Common;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Core.Utils;
using System.Windows.Forms;
using NORRAREL.SecurityCenter.Core.Client.IFService;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Service;
using C5.CRM.Common.Attachments;
using C5.CRM.Client.UserControls;
using C5.CRM.Client.CommonBusiness.Views;
using C5.CRM.Client.CommonBusiness.UserControls;
using C5.CRM.Common.Contans;
using System.Drawing.Imaging;
using C5.CRM.Client.EntityController;
using NORRAREL.Framework.Core;
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {
        #region 成员变量
        /// <summary>
        /// 登记网点
        /// </summary>
        public string RegisterStationCode { get; set; }

        /// <summary>
        /// 受理网点
        /// </summary>
        public string AcceptStationCode { get; set; }

        /// <summary>
        /// 当前账号所属网点类型
        /// </summary>
        public string CurrentStationType { get; set; }

        /// <summary>
        /// 受理人工号
        /// </summary>
        public string AcceptUserCode { get; set; }
        /// <summary>
        /// 查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        private object _PropertyName;

        /// <summary>
        /// 基本资料查询）
        /// true为投诉查询使用
        /// </summary>
        public bool isNoticeQuery = false;


        /// <summary>
        /// 工单查询（数据中心）
        /// </summary>
        public IList<string> mustProcessData;

        /// <summary>
        /// 受理人
        /// </summary>
        public DataTable BackAcceptUser { get; set; }

        /// <summary>
        /// Assigned an empty lambda in the constructor, so code that invokes it needs no null check
        /// unless a caller later sets it to null.
        /// </summary>
        public Action<IAsyncResult> CallBack;

        /// <summary>
        /// Also given an empty lambda in the constructor, for the same reason as CallBack.
        /// </summary>
        public Action CallOut;

        private string strErrMsg;
        #endregion

        #region set、get

        #endregion 

        #region ComplaintSelected
        /// <summary>
        /// 当项被选中后的回调方法。
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;
        #endregion 

        #region CallOutPhoneCompleted
        /// <summary>
        /// 当批量外呼完成时的回调方法。
        /// </summary>
        public event Action<Queue<KeyValuePair<string, string>>> CallOutPhoneCompleted;
        #endregion

        #region 成员变量Begin

        /// <summary>
        /// Protected pass-through to isNewOutCall with no extra logic, so it starts as false until
        /// a subclass or this control sets it.
        /// </summary>
        protected bool IsNewOutCall
        {
            get
            {
                return isNewOutCall;
            }
            set
            {
                isNewOutCall = value;
            }
        }

        private bool isNewOutCall = false;
        /// <summary>
        /// 待呼出的客户名单。
        /// </summary>
        public Queue<KeyValuePair<string, string>> OutCallList
        {
            // Replaces the whole queue reference rather than copying entries. The constructor
            // assigns a new empty queue, so the getter returns a non-null queue unless a caller
            // sets null. Its element type matches the payload of CallOutPhoneCompleted.
            set
            {
                outCallList = value;
            }
            get { return outCallList; }
        }

        private Queue<KeyValuePair<string, string>> outCallList;

        /// <summary>
        /// 责任网点code
        /// </summary>
        public string LiabilityStationCode
        {
            // Written only by the liability station handlers: filled from the selected row's
            // STATION_CODE and reset to null on every edit of the editor, so a non-null value
            // means the current text came from a pick in the list.
            set;
            get;
        }

        #endregion

        #region 控件
        /// <summary>
        /// The constructor binds its BindingSource to complaintProblemInfoBindingSource, and
        /// FindComliantProcessData refreshes results through its ReLoadData.
        /// </summary>
        private PagerControl pagerControl1;
        /// <summary>
        /// Data source shared by the grid and the pager, so paging acts on the same rows the grid
        /// shows.
        /// </summary>
        private BindingSource complaintProblemInfoBindingSource;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        /// <summary>
        /// The constructor makes this view read-only, turns off even and odd row shading and
        /// attaches a custom cell-draw handler, so cell colours come from that handler rather than
        /// row striping.
        /// </summary>
        private GridView gvComplaintProblem;
        private GridColumn colRegisterCode;
        private GridColumn colJobNo;
        private GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private GridColumn colComplaintSourceId;
        private GridColumn colBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private GridColumn colComplaintTime;
        private GridColumn colPointOrderTime;
        private GridColumn colAcceptUserName;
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
        protected LabelControl labelControl5;
        protected LabelControl labelControl7;
        protected LabelControl lblSmallProblem;
        protected DateEdit dtCompliantCompleteEndDate;
        protected DateEdit dtCompliantCompleteStartDate;
        protected DateEdit dtComplaintEndDate;
        protected LabelControl labelControl14;
        protected DateEdit dtComplaintStartDate;
        protected LabelControl labelControl3;
        protected LookUpEdit cbbComplaintType;
        /// <summary>
        /// The constructor subscribes its ItemSelected and EditValueChanged events.
        /// SetTriggersState turns its TriggersEnabled on and off.
        /// </summary>
        protected AutoCompleteTextBox autoRegisterStation;
        private GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected LabelControl lbCompleteTime;
        protected LabelControl lbComplaintTime;
        protected LabelControl lbComplaintType;
        protected LabelControl lbBusinessTypeCode;
        protected LookUpEdit cbbBusinessTypeCode;
        private GridColumn colCompleteTime;
        protected LabelControl lbAsCode;
        protected LabelControl lbPriorLevel;
        protected LookUpEdit cbbPriorLevel;
        protected LabelControl lbLastReplayStation;
        protected LookUpEdit cbbLastReplayStation;
        private SimpleButton btnReset;
        protected LabelControl labelControl1;
        protected LookUpEdit cbbTimeOut;
        private GridColumn colTimeOut;
        private GridColumn colTypeCode;
        protected LookUpEdit cbbProcessCategory;
        protected LabelControl labelControl2;
        private GridColumn colRegisUserName;
        private GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        protected LabelControl labelControl4;
        private GridColumn colLastReplyTime;
        private TimeEdit teComplaintEndTime;
        private TimeEdit teComplaintStartTime;
        private TimeEdit teCompleteEndTime;
        private TimeEdit teCompleteStartTime;
        private GridColumn colProcessTime;
        protected LabelControl labelControl6;
        private CheckEdit chkMyRegister;
        private LabelControl labAcceptCode;
        private GridColumn colReminders;
        private RepositoryItemLookUpEdit gccbReminders;
        private LookUpEdit cbbAppealStatus;
        private LookUpEdit cbbRemindersStatus;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private GridColumn colAppealStatus;
        private RepositoryItemLookUpEdit gcbbAppealStatus;
        private GridColumn colOfficeName;
        private GridColumn colServiceCount;
        /// <summary>
        /// Holds the selected station row in Tag. Typing clears that row and LiabilityStationCode,
        /// and picking from the list sets both.
        /// </summary>
        protected AutoCompleteTextBox autoLiabilityStation;
        protected LabelControl labelControl13;
        private GridColumn colBeComplaintStationName;
        private GridColumn colBeComplaintStationCode;
        private GridColumn colOverTime;
        private GridColumn colIsApplyAssist;
        private RepositoryItemLookUpEdit gccbApplyAssist;
        protected SimpleButton btnGrabSingle;
        private CheckEdit chkMyAssist;
        protected LabelControl lblFirstReplyState;
        protected LookUpEdit cmbFirstReplyState;
        private GridColumn colOverTimeValue;
        private CheckEdit chkSubAcceptStation;
        private CheckEdit chkComplaintStation;
        private CheckEdit chkFenliu;
        private CheckEdit chkAccept;
        protected LookUpEdit cbbxiezhu;
        private CheckEdit chkAllStation;
        /// <summary>
        /// Gets ItemSelected and EditValueChanged handlers in the constructor and is part of the
        /// group toggled by SetControlVisiable.
        /// </summary>
        protected AutoCompleteTextBox autoAcceptStationCode;
        private GridColumn colAcceptStationCode;
        private RepositoryItemLookUpEdit gccbAcceptStationCode;
        private TimeEdit teAcceptEndTime;
        private TimeEdit teAcceptStartTime;
        protected LabelControl labelControl8;
        protected DateEdit dtAcceptStartDate;
        protected LabelControl labelControl10;
        protected DateEdit dtAcceptEndDate;
        private GridColumn colOrderNo;
        protected TextEdit txtCustomerTel;
        protected LabelControl lblCustomerTel;
        private GridColumn colCustomerTel;
        private GridColumn colProductTypeName;
        private GridColumn colOrderChannelName;
        protected LookUpEdit cbbProductType;
        protected LabelControl labProductType;
        protected LookUpEdit cbbOrderChannel;
        protected LabelControl labOrderChannel;
        protected LabelControl lblStatisticsOrgType;
        private CheckedComboBoxEdit ccbAcceptProvinceCode;
        protected LabelControl lblRegisterStationOrg;
        protected LabelControl lblGoodsValue;
        private GridColumn colGoodsName;
        private GridColumn colGoodsValue;
        protected TextEdit txtMinGoodsValue;
        protected TextEdit txtMaxGoodsValue;
        protected LabelControl labelControl15;
        private CheckedComboBoxEdit ccbDutyProvinceCode;
        protected LabelControl lblActiveAssistDutyStation;
        private MemoEdit txtActiveAssistDutyStation;
        private SimpleButton btnSelectDutyStation;
        protected LabelControl lblActiveAssistSendStation;
        private MemoEdit txtActiveAssistSendStation;
        private SimpleButton btnSelectSendStation;
        protected LookUpEdit cmbClaimState;
        protected LabelControl labelControl16;
        private GridColumn colClaimState;
        private RepositoryItemLookUpEdit gccbClaimState;
        private CheckedComboBoxEdit ccbeStateId;
        private MemoEdit txtAcceptUserCode;
        private SimpleButton btnSelectAcceptUser;
        private GridColumn colWorkOrderCostTime;
        protected SimpleButton btnNoFollowUp;
        protected SimpleButton btnNoFirstReply;
        private GridColumn colAppealCount;
        private SimpleButton btnImportPostData;
        protected SimpleButton btnEndOutCall;
        protected SimpleButton btnStartOutCall;
        private GridColumn colReturnResolvedStatus;
        protected LookUpEdit cbbResolvedState;
        protected LabelControl lblResolvedState;
        protected LookUpEdit cbbComplaintSignType;
        protected LabelControl lblComplaintSignType;
        private GridColumn colTerminalSignType;
        private CheckEdit chkPedestrian;
        protected LookUpEdit cmbReturnResultType;
        protected LabelControl lblReturnResultType;
        protected LookUpEdit cmbReturnMyd;
        protected LabelControl lblReturnMyd;
        private GridColumn colReturnMyd;
        private GridColumn colReturnReusltType;
        private GridColumn colDeliveryEmpCode;
        private GridColumn colDeliveryEmpName;
        private GridColumn colDeliveryEmpMobile;
        #endregion

        #region UcGeneralComplaintQuery
        /// <summary>
        /// The order matters. Callbacks are set first, InitializeComponent creates the controls,
        /// and only then are the grid set up and handlers attached, because every control field is
        /// still null before InitializeComponent runs.
        /// </summary>
        public UcGeneralComplaintQuery()
        {

            #region 事后优化
            //用户脱离该页面即刷新控件为空会导致winform报红
            CallBack = (o) =>
            {
            };

            CallOut = () =>
            {
            };
            #endregion
            strErrMsg = "";
            // Must run before any of the control fields below are used, since it creates them.
            InitializeComponent();

            // Locks the grid against editing, so it acts only as a result list.
            GridViewHelper.Readonly(gvComplaintProblem);
            // Both row shading options are turned off together, so even and odd rows look the same
            // before custom drawing.
            gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;
          
            // Links the pager to the grid's source so page changes and ReLoadData act on the rows
            // the grid shows.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            // Handlers are attached after the grid and editors exist. Attaching them any earlier
            // would fail on null fields.
            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            // Each of the three station auto-complete editors gets an ItemSelected handler for
            // picks from the list and an EditValueChanged handler for typed changes.
            autoRegisterStation.ItemSelected += autoRegisterStation_ItemSelected;
            autoRegisterStation.EditValueChanged += autoRegisterStation_EditValueChanged;
            autoAcceptStationCode.ItemSelected += autoAcceptStationCode_ItemSelected;
            autoAcceptStationCode.EditValueChanged += autoAcceptStationCode_EditValueChanged;
            //责任网点自动完成控件选中事件
            autoLiabilityStation.ItemSelected += autoLiabilityStation_ItemSelected;
            //责任网点自动完成控件值改变
            autoLiabilityStation.EditValueChanged += autoLiabilityStation_EditValueChanged;

            //外呼队列初始化
            OutCallList = new Queue<KeyValuePair<string, string>>();

        }

        /// <summary>
        /// 责任网点自动完成控件值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoLiabilityStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the text drops the stored row and code, so a station name that was
            // edited by hand never keeps the code of an earlier pick.
            autoLiabilityStation.Tag = null;
            LiabilityStationCode = null;
        }

        /// <summary>
        /// 责任网点自动完成控件选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoLiabilityStation_ItemSelected(object obj)
        {
            // Items that are not a DataRowView are ignored, leaving the editor, its Tag and
            // LiabilityStationCode as they were.
            var drv = obj as DataRowView;
            if (drv != null)
            {
                // Disables the triggers of autoRegisterStation while the liability editor is
                // updated. They are re-enabled at the end of this block.
                SetTriggersState(false);
                // Setting Text can raise EditValueChanged, whose handler nulls Tag and
                // LiabilityStationCode. Those two are therefore assigned after the text, so the
                // clearing handler cannot wipe the new selection.
                autoLiabilityStation.Text = drv["STATION_NAME"] as string;
                autoLiabilityStation.Tag = drv;
                // The as-cast gives null when the column holds DBNull or a non-string value,
                // leaving the code empty even though a row was picked.
                LiabilityStationCode = drv["STATION_CODE"] as string;
                // Restores the triggers turned off above. Both calls sit inside the null check, so
                // a skipped item never changes the trigger state.
                SetTriggersState(true);
            }
        }
        #endregion
        #region SetControlVisiable 设置控件是否可见
        /// <summary>
        /// 设置控件是否可见
        /// </summary>
        public void SetControlVisiable(bool flag)
        {
            // Sets Enabled, not Visible, on a fixed set of filter and action controls, from
            // complaint type through the accept, complete and station filters to btnGrabSingle.
            // Controls outside this list, such as the waybill box and the search button, keep
            // their state. Passing false greys the group out while leaving its values in place.
            cbbComplaintType.Enabled = flag;
            cbbxiezhu.Enabled = flag;
            cbbPriorLevel.Enabled = flag;
            cbbTimeOut.Enabled = flag;
            cbbLastReplayStation.Enabled = flag;
            cbbComplaintCount.Enabled = flag;
            cbbRemindersStatus.Enabled = flag;
            cbbAppealStatus.Enabled = flag;
            autoLiabilityStation.Enabled = flag;
            cmbFirstReplyState.Enabled = flag;

            dtAcceptStartDate.Enabled = flag;
            teAcceptStartTime.Enabled = flag;
            dtAcceptEndDate.Enabled = flag;
            teAcceptEndTime.Enabled = flag;

            cbbOrderChannel.Enabled = flag;
            cbbProductType.Enabled = flag;
            chkMyAssist.Enabled = flag;
            chkSubAcceptStation.Enabled = flag;
            chkFenliu.Enabled = flag;
            chkComplaintStation.Enabled = flag;
            chkAccept.Enabled = flag;
            btnGrabSingle.Enabled = flag;


            dtCompliantCompleteStartDate.Enabled = flag;
            teCompleteStartTime.Enabled = flag;
            dtCompliantCompleteEndDate.Enabled = flag;
            teCompleteEndTime.Enabled = flag;
            autoAcceptStationCode.Enabled = flag;
            chkAllStation.Enabled = flag;
        }
        #endregion

        #region FindComliantProcessData 根据根据数据中心传来的客诉件编码弹窗显示
        /// <summary>
        /// 根据根据数据中心传来的客诉件编码弹窗显示
        /// </summary>
        public void FindComliantProcessData(IList<string> list)
        {
            // Sets the notice-query flag and then stores the caller's list reference itself, so
            // later changes the caller makes to that list stay visible through mustProcessData.
            // Nothing here sets isNoticeQuery back to false.
            isNoticeQuery = true;
            mustProcessData = list;
            // Runs after both fields are assigned, so the reload starts with the flag and list
            // already in place.
            pagerControl1.ReLoadData();
        }
        #endregion

        #region SetTriggersState  设置设置触发器的状态
        /// <summary>
        /// Affects only autoRegisterStation. The liability handler calls it with false before
        /// writing its editor and with true afterwards, so the two calls must stay paired to leave
        /// the triggers enabled.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            autoRegisterStation.TriggersEnabled = state;
        }
        #endregion
    }
}
