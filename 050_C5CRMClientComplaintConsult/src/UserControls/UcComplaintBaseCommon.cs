/*
 * This partial user control holds the shared fields and wiring for a complaint entry form: the
 * edit mode, the complaint type, order data linked to a waybill, before and after values for
 * category, priority and customer type, and delegate hooks that other code assigns. The
 * constructor subscribes handlers to the waybill query button, the station and province
 * auto-complete boxes, the category and source lookups and the related-station child control. It
 * then hides the apply and amount inputs for most users. The Load handler does nothing in the
 * designer. Otherwise it fills the lookups, moves each one to its first item, disables several
 * buttons, then calls SetComplaintData, UIStatusChange, SetControlEnable and setBlacklist in that
 * order. Pressing the query button raises DoGetWaybillNo, so a host can look up the waybill number
 * and hand it back through SetWaybillNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Logging;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.ViewModels;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.CrmPigeon.OrderManagement;
using C5.CRM.Client.Service.SaleMarket;
using C5.CRM.Client.Service.SuperiorGroup;
using C5.CRM.Client.Service.SMS;
using C5.CRM.Common;
using C5.CRM.Common.Util;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.InformationSearch;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using System.Net.Sockets;
using NORRAREL.Framework.Client.Net.Security;
using NORRAREL.Framework.Data.Security;
using System.Collections;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// 新增：新增时展示 编辑 查看
        /// </summary>
        public AfterAdd AfterAdd = AfterAdd.Edit;
        public ComplaintProcessStatus ComplaintProcessStatus;
        #region 字段

        public ComplaintType ComplaintType;
        public EditStatus EditStatus;
        /// <summary>
        /// Because this is static, one value is shared by every instance of this control in the
        /// process rather than held per form.
        /// </summary>
        public static ComplaintProblemInfo backComplaintInfo { get; set; }

        //用于记录导航栏中“客诉单服务场点类型”的现状
        public string CurrentStationType { get; set; }

        //输入运单号后保存关联的订单信息
        public IList<CalderenOrderInfo> OrderList { get; set; }

        //输入运单号后保存关联的产品类型
        public string ProductType { get; set; }

        //输入运单号后保存关联的支付信息
        public string OrderChannelCode { get; set; }

        public UsePosition UsePosition;

        private bool canCorrectError;

        /// <summary>
        /// The setter stores the flag and shows or hides btnErrorCorrect in one step, so the two
        /// stay in step. It must not be called before InitializeComponent has created the button,
        /// or it throws a NullReferenceException.
        /// </summary>
        public bool CanCorrectError
        {
            get { return canCorrectError; }
            set
            {
                canCorrectError = value;
                this.btnErrorCorrect.Visible = canCorrectError;
            }
        }

        /// <summary>
        /// Built once per control instance from the pattern in ResourceMessage.REGEX_WAYBILL_NO.
        /// </summary>
        private Regex RegexWaybillNo = new Regex(ResourceMessage.REGEX_WAYBILL_NO);

        /// <summary>
        /// SetControlEnable looks for this text inside ComplaintSourceName. The match is a
        /// case-sensitive substring test, so a source name such as "X_VERIFY_DISABLED_SOURCE_1"
        /// also matches.
        /// </summary>
        private const string VerifyDisabledSourceKeyword = "VERIFY_DISABLED_SOURCE";

        #endregion 字段

        #region 委托

        /// <summary>
        /// 单击“查”调用一级客服根据时间和通话方编号查询运单号的方法
        /// </summary>
        public event Action DoGetWaybillNo;

        #endregion 委托

        #region 权限开放申请

        /// <summary>
        /// Passes straight through to the child control. Setting it replaces the child's delegate
        /// rather than adding to it.
        /// </summary>
        public Action ActiveAssisted
        {
            get { return ucComplaintRelatedStation1.ActiveAssisted; }
            set { ucComplaintRelatedStation1.ActiveAssisted = value; }
        }

        #endregion 权限开放申请

        #region 关联场点

        /// <summary>
        /// The getter returns the child's current delegate. The setter uses +=, so each assignment
        /// adds a handler and never replaces one. Assigning the same handler twice makes it run
        /// twice when the child closes.
        /// </summary>
        public Action DoClose
        {
            get { return ucComplaintRelatedStation1.DoClose; }
            set { ucComplaintRelatedStation1.DoClose += value; }
        }

        #endregion 关联场点

        #region  公开方法

        /// <summary>
        /// 查询到运单号后在界面上显示
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetWaybillNo(CustomerCallInfo customerCallInfo)
        {
            // A null WaybillNo counts as empty, and a whitespace-only value such as "   " also
            // counts as empty after Trim. In both cases the short-bar placeholder is shown
            // instead.
            if (string.IsNullOrEmpty((customerCallInfo.WaybillNo ?? string.Empty).Trim()))
            {
                this.txtWaybillNo.Text = ResourceMessage.SYMBOL_SHORT_BAR;
                return;
            }
            // The value is shown untrimmed, so " 123 " keeps its surrounding spaces in the text
            // box.
            this.txtWaybillNo.Text = customerCallInfo.WaybillNo;

        }

        /// <summary>
        /// 触发委托
        /// </summary>
        private void OnDoGetWaybillNo()
        {
            // An event with no subscribers is null, and invoking it would throw. Without a
            // subscriber, pressing the query button does nothing.
            if (DoGetWaybillNo != null)
            {
                this.DoGetWaybillNo();
            }
        }

        /// <summary>
        /// Forwards the visibility flag to the related-station child control, which applies it.
        /// </summary>
        public void SetControlVisiable(DevExpress.XtraBars.BarItemVisibility flag)
        {
            ucComplaintRelatedStation1.SetControlVisiable(flag);
        }

        #endregion  公开方法

        #region  界面事件

        /// <summary>
        /// 查按钮点击后执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnAddWayBill_Click(object sender, EventArgs e)
        {
            // Only raises DoGetWaybillNo. The lookup itself, and any later call to SetWaybillNo,
            // belong to whatever code subscribed.
            OnDoGetWaybillNo();
        }

        #endregion  界面事件

        #region 客服

        protected CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// When a complaint is being modified, this holds the complaint information bound to the
        /// form, while ComplaintInfoBackup keeps the values from before the edit.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; } //修改客诉单时绑定客诉信息类型

        private ComplaintProblemInfo ComplaintInfoBackup { get; set; } //修改客诉单时保存原来客诉信息类型

        private ComplaintUpdateHistory ComplaintUpdateHistory { get; set; }

        /// <summary>
        /// This is static, and every constructor replaces it with a new empty list. Creating
        /// another instance of this control therefore clears the list for all existing instances
        /// too.
        /// </summary>
        private static List<ComplaintProblemInfo> listBackup;

        /// <summary>
        /// This field and the seven after it pair a before value with an after value for the big
        /// category, small category, priority and customer type.
        /// </summary>
        private string bigProblemNameBefore { get; set; } //修改前大类名称

        private string smallProblemNameBefore { get; set; } //修改前小类名称

        private string bigProblemNameAfter { get; set; } //修改后大类名称

        private string smallProblemNameAfter { get; set; } //修改后小类名称

        private string priorLevelBefore { get; set; } //修改前优先级

        private string priorLevelAfter { get; set; } //修改后优先级

        private string complaintUserTypeBefore { get; set; } //修改前客户类型

        private string complaintUserTypeAfter { get; set; } //修改后客户类型

        #endregion 客服

        #region 黑名单

        /// <summary>
        /// setBlacklist reads this flag right after calling LoadBlacklistLabel, and shows the
        /// blacklist label only when it is true.
        /// </summary>
        private bool isBlacklist = false;
        /// <summary>
        /// Read from SystemData once per instance, at construction. "Y" is used when no setting is
        /// found.
        /// </summary>
        private string isSearchBlacklist = SystemData.GetStringValue("检查投诉人是否黑名单人", "Y");
        #endregion
        #region Ip地址

        /// <summary>
        /// Static, so one host IP value is shared by every instance of this control.
        /// </summary>
        private static string hostIp = string.Empty;

        #endregion Ip地址

        #region 客户冻结

        /// <summary>
        ///  客户冻结操作
        /// </summary>
        Action<ComplaintProcessStatus> DoFrozenWorkOrder;

        /// <summary>
        /// 隐藏客户冻结tabPage
        /// </summary>
        Action DoHideCCTabPage;

        /// <summary>
        /// 显示客户冻结tabPage
        /// </summary>
        Action DoShowCCTabPage;

        /// <summary>
        /// 呼出坐席之类
        /// </summary>
        Action DoControlHide;

        /// <summary>
        /// 实现跳转至其他页面，入口参数是页面所在TabPage
        /// </summary>
        public Action<int> SkipTabPage = (tabIndex) =>
        {
        };

        #endregion 客户冻结

        #region 呼叫中心

        /// <summary>
        /// 呼叫完成后提交时是否需要发送短息
        /// </summary>
        private bool IsSendMessage = false;



        /// <summary>
        /// 发送短信
        /// </summary>
        Action DoSendMessageForUpdateCancel;

        /// <summary>
        /// 判断呼叫中心是否已经发送了短信
        /// </summary>
        Action DoIsSendMessageForUpdateCancel;

        /// <summary>
        /// 判断呼叫中心是否外呼
        /// </summary>
        Action DoIsComplaintOutBound;

        /// <summary>
        /// 呼叫中心添加组
        /// </summary>
        Action<string> DoAddGroup;

        /// <summary>
        /// 修改客诉单之后调用
        /// </summary>
        Action DelUpdateServiceComplaintOrder;

        #endregion 呼叫中心

        #region 初始化

        /// <summary>
        /// The designer controls must exist before any handler can be attached, so
        /// InitializeComponent runs first. Handlers are added once per instance, and creating the
        /// control also resets the static listBackup.
        /// </summary>
        public UcComplaintBaseCommon()
        {
            InitializeComponent();
            this.btnAddWayBill.Click += new EventHandler(btnAddWayBill_Click);
            this.autoOfficeCode.ItemSelected += new Action<object>(autoOfficeCode_ItemSelected);
            this.autoOfficeCode.EditValueChanged += new EventHandler(autoOfficeCode_EditValueChanged);
            this.autotxtSendStation.ItemSelected += new Action<object>(autotxtSendStation_ItemSelected);
            this.autotxtSendStation.EditValueChanged += new EventHandler(autotxtSendStation_EditValueChanged);
            this.autotxtDutyStation.ItemSelected += new Action<object>(autotxtDutyStation_ItemSelected);
            this.autotxtDutyStation.EditValueChanged += new EventHandler(autotxtDutyStation_EditValueChanged);
            this.cmbBigProblem.EditValueChanged += new EventHandler(cmbBigProblem_EditValueChanged);
            this.cmbComplaintSource.EditValueChanged += new EventHandler(cmbComplaintSource_EditValueChanged);
            // The child control's reminder event is routed to OnRemindersComplaint on this
            // control.
            ucComplaintRelatedStation1.RemindersComplaint += new Action(OnRemindersComplaint);
            ucComplaintRelatedStation1.DoClose += DoClose;
            listBackup = new List<ComplaintProblemInfo>();
            this.IsApply.CheckedChanged += new EventHandler(IsApply_EditValueChanged);
            // The apply check box, its label and the amount box are hidden unless two conditions
            // hold. The user's station type must be HEAD, MANAGE_AREA or REGION_MANAGE, and the
            // user's StationId must parse as an integer. For example, a HEAD user whose StationId
            // is "H01" still has them hidden.
            if ((AuthManager.AuthUserInfo.StationType != StationType.HEAD
                && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA
                && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE)
                || !UtilityHelper.IsInt(AuthManager.AuthUserInfo.StationId))
            {
                this.IsApply.Visible = false;
                this.labelControl6.Visible = false;
                this.txtAmount.Visible = false;
            }
            // The order code box is always hidden, and the insured check box is always shown. Load
            // sets the insured check box visible again.
            this.txtOrderCode.Visible = false;
            this.chkInsuredFlag.Visible = true;
        }

        /// <summary>
        /// This method only ever disables btnVerify and never enables it again. When
        /// ComplaintProblemInfo is null, the button is left as it is. When ComplaintProblemInfo is
        /// set, its ComplaintSourceName must not be null.
        /// </summary>
        public void SetControlEnable()
        {
            if (ComplaintProblemInfo != null && ComplaintProblemInfo.ComplaintSourceName.Contains(VerifyDisabledSourceKeyword))
            {
                this.btnVerify.Enabled = false;
            }
        }

        private void UcFrontComplaintCommon_Load(object sender, EventArgs e)
        {
            // In the designer there is no logged-in user or data service, so all initialisation is
            // skipped.
            if (DesignMode)
            {
                return;
            }
            // Any exception during initialisation is passed to CommonUI.HandleUIException instead
            // of escaping the Load event. The steps after the failing one do not run.
            try
            {
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtDutyStation);
                MdmAutoCompleteHelper.InitProvinceAutoComplete(autoOfficeCode);
                InitComplaintSource();
                // The big-category list is filtered by the current ComplaintType field, so that
                // field must be set before the control loads.
                CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.Complaint, ComplaintType, false);
                EnumBindHelper.InitLookUpEdit(cmbPriorLevel, typeof(PriorLevel), false);
                EnumBindHelper.InitLookUpEdit(cmbCustomerType, typeof(ComplaintCustomerType), false);
                EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));
                // The waybill box starts with the short-bar placeholder, the same text
                // SetWaybillNo uses when it has no number.
                this.txtWaybillNo.Text = ResourceMessage.SYMBOL_SHORT_BAR;
                rgSex.SelectedIndex = 0;
                // Selecting index 0 picks the first entry of each freshly bound lookup, so the
                // form never starts with an empty selection.
                cmbBigProblem.ItemIndex = 0;
                cmbComplaintSource.ItemIndex = 0;
                cmbPriorLevel.ItemIndex = 0;
                cmbCustomerType.ItemIndex = 0;
                this.chkInsuredFlag.Visible = true;
                this.cbbMsgContent.EditValue = string.Empty;
                // Edit, listen-to-recording and re-complaint start disabled. Only later status
                // handling can turn them on.
                this.btnEdit.Enabled = false;
                this.btnListenRecord.Enabled = false;
                this.btnReComplaint.Enabled = false;
                InitGoodsType();
                cbbGoodsName.ItemIndex = 0;
                // Records the logged-in user's station type as the starting value for the
                // navigation-bar station type.
                CurrentStationType = AuthManager.AuthUserInfo.StationType;
                SetComplaintData();
                UIStatusChange();
                // The child control gets this control's UsePosition only at load time. Changing
                // UsePosition afterwards does not reach the child.
                ucComplaintRelatedStation1.UsePosition = this.UsePosition;
                SetControlEnable();
                setBlacklist();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 显示黑名单标识
        /// </summary>
        private void setBlacklist()
        {
            // The label is hidden first, so a call made after the flag turns false clears any
            // earlier mark.
            this.labelBlacklist.Visible = false;
            LoadBlacklistLabel();
            if (isBlacklist)
            {
                this.labelBlacklist.Visible = true;
            }
        }

        #endregion 初始化

        #region 控件

        /// <summary>
        /// The designer controls are protected so that derived complaint forms can reach them.
        /// pnlStatus and lalPedestrian are public, and chkInsuredFlag is also reachable anywhere in
        /// the assembly.
        /// </summary>
        protected SimpleButton btnListenRecord;
        protected CheckEdit chkDuty;
        protected AutoCompleteTextBox autotxtDutyStation;
        protected AutoCompleteTextBox autotxtSendStation;
        protected LookUpEdit cmbSmallProblem;
        protected LookUpEdit cmbBigProblem;
        protected LookUpEdit cmbComplaintSource;
        protected LabelControl lblComplaintCode;
        protected LookUpEdit cmbPriorLevel;
        protected LookUpEdit cmbCustomerType;
        protected LabelControl lblCustomerType;
        protected RadioGroup rgSex;
        protected LabelControl labelControl56;
        protected LabelControl labelControl57;
        protected SimpleButton btnSave;
        protected LabelControl labelControl60;
        protected LabelControl labelControl55;
        protected TextEdit txtCustomerName;
        protected LabelControl lblOrderOrWaybill;
        protected SimpleButton btnReset;
        protected LabelControl labelControl123;
        protected TextEdit txtWaybillNo;
        protected LabelControl labelControl54;
        protected LinkLabel lklbTotalCount;
        protected TextEdit txtTelephone;
        protected TextEdit txtSendAddress;
        protected SimpleButton btnEdit;
        protected LabelControl labelControl45;
        protected SimpleButton btnOutCallPhone;
        protected SimpleButton btnLoadBill;
        protected TextEdit txtReceiveAddress;
        protected MemoEdit txtComplaintContent;
        protected LabelControl labelControl43;
        protected LabelControl labelControl138;
        protected LabelControl labelControl106;
        protected LabelControl lblComplaint;
        protected LookUpEdit cbbMsgContent;
        protected ErrorProvider errorProvider1;
        protected SimpleButton btnClaim;
        protected SimpleButton btnErrorCorrect;
        protected SimpleButton btnReComplaint;
        protected LabelControl lblOfficeCode;
        protected TextEdit txtRegisterCode;
        protected LabelControl labelControl1;
        protected AutoCompleteTextBox autoOfficeCode;
        protected PanelControl pnlBaseProblem;
        protected PanelControl pnlOtherInfo;
        protected PanelControl pnlStationEdit;
        protected PanelControl pnlButton;
        protected UcComplaintRelatedStation ucComplaintRelatedStation1;
        protected LabelControl labelControl3;
        protected TextEdit txtOrderCode;
        public PanelControl pnlStatus;
        protected LabelControl labComplaintType;
        protected LabelControl labStatus;
        protected LabelControl labComplaintTime;
        protected LabelControl labRegisterNoticeInfo;
        protected LabelControl labAppointmentDelivery;
        protected SimpleButton btnVerify;
        protected SimpleButton btnRepeal;
        protected SimpleButton btnReject;
        private JumpFocusProvider jumpFocusProvider1;
        private LanguageProvider languageProvider1;
        protected LabelControl labelControl4;
        protected SimpleButton btnAddPhone;
        protected SimpleButton btnAddName;
        protected TextEdit txtRemark;
        protected LabelControl labelControl2;
        protected TextEdit txtUpgradeToNorrarelTime;
        protected LabelControl lblUpgradeToNorrarelTime;
        protected TextEdit txtOtherPhone;
        protected LabelControl labelControl5;
        protected SimpleButton btnAddOtherPhone;
        protected LabelControl labEmpName;
        protected TextEdit txtEmpName;
        protected LabelControl labEmpCode;
        protected TextEdit txtEmpCode;
        /// <summary>
        /// Declared protected internal, so code in the same assembly can reach this check box as
        /// well as derived forms.
        /// </summary>
        protected internal CheckEdit chkInsuredFlag;
        protected SimpleButton btnAddWayBill;
        protected LabelControl lbDutyOrgCode;
        protected LabelControl lblIsComplaint;
        protected LabelControl lblDecisionResult;
        protected TextEdit txtGoodsValue;
        protected LabelControl lblGoodsValue;
        protected LookUpEdit cbbGoodsName;
        protected LabelControl lblGoodsName;
        protected TextEdit txtPlatformValue;
        protected LabelControl lblPlatformValue;
        protected TextEdit txtReceiverTel;
        protected LabelControl lblReceiverTel;
        protected TextEdit txtReceiverName;
        protected LabelControl lblReceiverName;
        protected LabelControl lblComplaintLevel;
        public Label lalPedestrian;
        protected TextEdit txtAmount;
        protected CheckEdit IsApply;
        protected LabelControl labelControl6;
        protected LabelControl labelBlacklist;
        protected TextEdit txtCustomerRequireTime;
        protected LabelControl lbCustomerRequireTime;
        protected LabelControl lbCustomerRequireTimeUnit;
        protected SimpleButton btnFindReceiveMobile;
        protected SimpleButton btnFindOtherPhone;
        protected SimpleButton btnFindCustomerTel;

        #endregion 控件
    }
}
