/*
 * Base DevExpress/WinForms user control for entering a complaint record: the caller, waybill,
 * stations, responsible office, problem type, source and priority level. On load it binds the
 * autocomplete and combo boxes, applies default selections, shows the current complaint through
 * SetComplaintData and UIStatusChange, and appends a backup entry to a list shared by every
 * instance. Reset clears the inputs, raises FrontAddReset and returns the control to Add status.
 * The host reacts to several events this control raises: a waybill request, status changes, query
 * refresh, reset and SMS reminders. Each station or office autocomplete has its Tag discarded
 * whenever its text is edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request.MessageManager;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Request.ComplaintConsult;
using C5.CRM.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Service.Contract.Request.CustomerCall;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBase : UcBaseControl
    {
        //记录上一条投诉内容
        public static ComplaintProblemInfo backComplaintInfo { get; set; }

        /// <summary>
        /// Raised only through OnDoGetWaybillNo when btnAddWayBill is clicked. The control asks its
        /// subscriber for a waybill number instead of looking one up itself.
        /// </summary>
        public event Action DoGetWaybillNo;

        /// <summary>
        /// 填充运单号
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetWaybillNo(CustomerCallInfo customerCallInfo)
        {
            // Empty or whitespace-only numbers show the "无" placeholder, the same text Load and
            // Reset use. customerCallInfo must not be null, because its WaybillNo is read without
            // a check.
            if (string.IsNullOrWhiteSpace(customerCallInfo.WaybillNo))
            {
                txtWaybillNo.Text = "无";
            }
            else
            {
                txtWaybillNo.Text = customerCallInfo.WaybillNo;
            }
        }

        /// <summary>
        /// The null check lets the button work even when no host has subscribed. Without it, Invoke
        /// on a null delegate would throw.
        /// </summary>
        private void OnDoGetWaybillNo()
        {
            if (DoGetWaybillNo != null)
            {
                DoGetWaybillNo.Invoke();
            }
        }

        /// <summary>
        /// 控制关联机构是否发送提醒
        /// </summary>
        /// <param name="flag"></param>
        public void SetControlVisiable(DevExpress.XtraBars.BarItemVisibility flag)
        {
            // The visibility of the related-station reminder items is controlled entirely by the
            // embedded ucComplaintRelatedStation1. Nothing is kept here.
            ucComplaintRelatedStation1.SetControlVisiable(flag);
        }

        /// <summary>
        /// 活动需求助审核
        /// </summary>
        public Action ActiveAssisted
        {
            // Has no backing field of its own. Both reading and assigning go straight to the
            // embedded related-station control, so a value set there is also seen here.
            get { return ucComplaintRelatedStation1.ActiveAssisted; }
            set { ucComplaintRelatedStation1.ActiveAssisted = value; }
        }

        /// <summary>
        /// Subscribed to btnAddWayBill.Click in the constructor. Its only job is to raise
        /// DoGetWaybillNo.
        /// </summary>
        public void btnAddWayBill_Click(object sender,EventArgs e)
        {
            OnDoGetWaybillNo();
        }

        /// <summary>
        /// Assigned by SetCustomerInfo and set back to null by Reset, so after a reset no caller is
        /// attached.
        /// </summary>
        protected CustomerCallInfo CustomerCallInfo { get; set; }
        /// <summary>
        /// 投诉单对象
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }
        /// <summary>
        /// Appended to the static listBackup when the control loads.
        /// </summary>
        private ComplaintProblemInfo ComplaintInfoBackup { get; set; }

        /// <summary>
        /// 投诉单记录的历史跟踪信息
        /// </summary>
        private ComplaintUpdateHistory ComplaintUpdateHistory { get; set; }

        //问题记录之前的大类名称
        private string bigProblemNameBefore { get; set; }
        //问题记录之前的小类名称
        private string smallProblemNameBefore { get; set; }

        //问题记录之后的大类名称
        private string bigProblemNameAfter { get; set; }
        //问题记录之后的小类名称
        private string smallProblemNameAfter { get; set; }

        /// <summary>
        /// AfterAdd is set to Edit before InitializeComponent runs. The handlers are then attached
        /// to the controls that InitializeComponent has just created.
        /// </summary>
        public UcComplaintBase()
        {
            AfterAdd = AfterAdd.Edit;

            InitializeComponent();

            //添加运单号事件
            btnAddWayBill.Click += new EventHandler(btnAddWayBill_Click);

            //责任机构事件绑定
            autoOfficeCode.ItemSelected += new Action<object>(autoOfficeCode_ItemSelected);
            // Each edit box's EditValueChanged handler clears that box's Tag. This keeps any
            // stored selection from lasting past a manual text change.
            autoOfficeCode.EditValueChanged += new EventHandler(autoOfficeCode_EditValueChanged);

            //发生站点事件绑定
            autotxtSendStation.ItemSelected += new Action<object>(autotxtSendStation_ItemSelected);
            autotxtSendStation.EditValueChanged += new EventHandler(autotxtSendStation_EditValueChanged);

            //责任站点事件绑定
            autotxtDutyStation.ItemSelected += new Action<object>(autotxtDutyStation_ItemSelected);
            autotxtDutyStation.EditValueChanged += new EventHandler(autotxtDutyStation_EditValueChanged);

            //问题类型事件绑定
            cmbBigProblem.EditValueChanged += new EventHandler(cmbBigProblem_EditValueChanged);

            //短信提醒事件绑定
            ucComplaintRelatedStation1.RemindersComplaint += new Action(OnRemindersComplaint);

            // listBackup is static, so building any new instance replaces the list shared by all
            // instances. Entries added by earlier instances are dropped.
            listBackup = new List<ComplaintProblemInfo>();
        }

        /// <summary>
        /// Shared by every UcComplaintBase. It is filled in Load and recreated in the constructor.
        /// </summary>
        static List<ComplaintProblemInfo> listBackup;

        /// <summary>
        /// 控件加载事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcFrontComplaint_Load(object sender, EventArgs e)
        {
            // DesignMode is redeclared below to always return false. This branch therefore always
            // runs, even inside a designer.
            if (!DesignMode)
            {
                // The bindings come before the ItemIndex and SelectedIndex defaults, because an
                // index of 0 picks the first item that has already been bound.
                try
                {
                    //绑定发生机构、责任机构智能输入框
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtDutyStation);

                    //绑定省
                    MdmAutoCompleteHelper.InitProvinceAutoComplete(autoOfficeCode);

                    //投诉来源
                    CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);

                    //问题类型
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.Complaint, ComplaintType, false);

                    //投诉重要等级
                    EnumBindHelper.InitRadioGroup(rgLevel, typeof(PriorLevel));

                    //性别
                    EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));

                    //默认无运单号
                    txtWaybillNo.Text = "无";

                    //默认选项
                    rgSex.SelectedIndex = 0;       //性别默认选中男
                    // The index assignments come after the item lists are bound. With nothing
                    // bound, index 0 would have no item to select.
                    cmbBigProblem.ItemIndex = 0;   //问题类型默认
                    cmbComplaintSource.ItemIndex = 0;//投诉类型默认
                    rgLevel.SelectedIndex = 0; //重要等级默认选择“普通”

                    chkInsuredFlag.Visible = false; //投保、关税标识默认隐藏

                    cmbComplaintSource.ItemIndex = 0;//投诉来源默认

                    cbbMsgContent.EditValue = string.Empty;//第三方短信投诉编码下拉框默认为空

                    // Edit, listen-record and re-complaint start disabled. Reset disables the same
                    // three buttons.
                    btnEdit.Enabled = false;
                    btnListenRecord.Enabled = false;
                    btnReComplaint.Enabled = false;

                    //显示页面数据
                    SetComplaintData();

                    // SetComplaintData runs first, so that UIStatusChange works from the data
                    // being shown.
                    UIStatusChange();

                    //第一次添加备份
                    listBackup.Add(this.ComplaintInfoBackup);
                }
                catch (Exception ex)
                {
                    // If any step throws, the remaining steps are skipped, including the
                    // listBackup.Add. The exception then goes to CommonUI.HandleUIException.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 获取投诉客户信息
        /// </summary>
        public CustomerCallInfo GetComplaintCusInfo
        {
            // A new CustomerCallInfo is built on every read, and only name, phone and sex are
            // filled in. rgSex.EditValue must be non-null; Load and Reset both select index 0 to
            // ensure this.
            get
            {
                CustomerCallInfo callInfo = new CustomerCallInfo();
                callInfo.CusName = txtCustomerName.Text.Trim();
                callInfo.Mobilephone = txtTelephone.Text.Trim();
                callInfo.Sex = rgSex.EditValue.ToString();

                return callInfo;
            }
        }

        /// <summary>
        /// 设置来电人员信息
        /// </summary>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // Keeps the passed object itself, so CustomerCallInfo and the caller share one
            // instance.
            CustomerCallInfo = customerCallInfo;

            this.txtCustomerName.Text = customerCallInfo.CusName;
            this.txtTelephone.Text = customerCallInfo.Mobilephone;

            // An empty Sex selects index 0. A value of "男" also gives 0, and any other non-empty
            // value gives 1; for example, "女" selects index 1.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                this.rgSex.SelectedIndex = 0;    //性别默认选中男
            }
            else
            {
                this.rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1; //性别默认选中男
            }
        }

        //投诉流程从“关联员工工号”变更点
        public event Action<ComplaintProcessStatus> StatusChanged;

        //刷新查询结果
        public event Action FrontQueryRefrash;

        //点击增加重置按钮触发
        public event Action FrontAddReset;

        //短信提醒触发
        public event Action RemindersComplaint;

        /// <summary>
        /// Raises StatusChanged with the given status, but only when a subscriber exists.
        /// </summary>
        private void OnStatusChanged(ComplaintProcessStatus complaintProcessStatus)
        {
            if (StatusChanged != null)
            {
                StatusChanged(complaintProcessStatus);
            }
        }

        /// <summary>
        /// Always returns false. It is declared with the same name as the inherited DesignMode, so
        /// the check in Load never skips the initialization.
        /// </summary>
        protected bool DesignMode { get { return false; } }
        /// <summary>
        /// Public fields that the host sets. ComplaintType drives the complaint-source and
        /// problem-type bindings in Load and Reset. UsePosition decides whether Reset rebinds the
        /// source list, and Reset sets EditStatus to Add.
        /// </summary>
        public ComplaintProcessStatus ComplaintProcessStatus;
        public ComplaintType ComplaintType;
        public UsePosition UsePosition;
        public EditStatus EditStatus;
        public AfterAdd AfterAdd;

        /// <summary>
        /// Raises FrontQueryRefrash only when it has a subscriber.
        /// </summary>
        private void OnFrontQueryRefrash()
        {
            if (FrontQueryRefrash != null)
            {
                FrontQueryRefrash.Invoke();
            }
        }

        /// <summary>
        /// Called first in Reset, so the host's reset logic runs before this control clears its own
        /// fields.
        /// </summary>
        private void OnFrontAddReset()
        {
            if (FrontAddReset != null)
            {
                FrontAddReset.Invoke();
            }
        }

        /// <summary>
        /// Forwards the embedded control's RemindersComplaint event to this control's subscribers,
        /// which the constructor wires up.
        /// </summary>
        private void OnRemindersComplaint()
        {
            if (RemindersComplaint != null)
            {
                RemindersComplaint.Invoke();
            }
        }

        /// <summary>
        /// 责任机构编辑框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any value stored in Tag is cleared, so it cannot be read as matching text that the
            // user has since typed.
            autoOfficeCode.Tag = null;
        }

        /// <summary>
        /// 责任站点编辑框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autotxtDutyStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtDutyStation.Tag = null;
        }

        /// <summary>
        /// 发生站点编辑框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autotxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtSendStation.Tag = null;
        }

        //重置
        public virtual void Reset()
        {
            //调用点击“增加”重置投诉处理操作录入页面中数据
            OnFrontAddReset();

            //重置短信投诉编码
            this.cbbMsgContent.EditValue = string.Empty;

            //默认无运单号.
            this.txtWaybillNo.Text = "无";

            // Clears the text inputs. Each autocomplete's Text and Tag are cleared together so a
            // stale selection cannot remain.
            this.txtCustomerName.Text = string.Empty;
            this.txtTelephone.Text = string.Empty;
            this.txtOtherPhone.Text = string.Empty;
            this.autotxtSendStation.Text = string.Empty;
            this.autotxtSendStation.Tag = null;
            this.autotxtDutyStation.Text = string.Empty;
            this.autotxtDutyStation.Tag = null;
            this.txtComplaintContent.Text = string.Empty;
            this.txtOrderCode.Text = string.Empty;
            this.txtRegisterCode.Text = string.Empty;
            this.autoOfficeCode.Text = string.Empty;
            this.txtRemark.Text = string.Empty;
            this.autoOfficeCode.Tag = null;
            this.txtSendAddress.Text = this.txtReceiveAddress.Text = string.Empty;

            this.rgSex.SelectedIndex = 0;           //性别默认选中男
            this.rgLevel.SelectedIndex = 0;     //重要等级默认选择“普通”
            chkInsuredFlag.Checked = false; //投保、关税标识默认不选中

            //添加短信提醒重置
            autotxtSendStation.Tag = autotxtDutyStation.Tag = null;
            chkDuty.Checked = false;

            // Puts the link label back to its default "绑定" text.
            this.lklbTotalCount.Text = "绑定";

            //添加录音按钮置灰不可用
            this.btnListenRecord.Enabled = false;
            //转一般投诉
            btnReComplaint.Enabled = false;
            // Only Reset and Save remain usable afterwards, which matches the Add status set next.
            btnEdit.Enabled = false;
            //重置按钮和保存按钮可用
            btnReset.Enabled = btnSave.Enabled = true;
            //设置状态为添加
            this.EditStatus = EditStatus.Add;
            // Detaches the caller stored by SetCustomerInfo.
            CustomerCallInfo = null;

            this.txtEmpCode.Text = string.Empty;
            this.txtEmpName.Text = string.Empty;
            // The complaint-source list is rebuilt only when UsePosition is Complaint. In other
            // positions the existing list is left as it is.
            if (this.UsePosition == UsePosition.Complaint)
            {
                CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);
            }
            // Runs last, after EditStatus has become Add, so the UI update sees the reset state.
            UIStatusChange();
        }

        /// <summary>
        /// Fields for the child controls. Most are protected, so derived controls can reach them
        /// directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected SimpleButton btnListenRecord;
        protected CheckEdit chkDuty;
        protected AutoCompleteTextBox autotxtDutyStation;
        protected AutoCompleteTextBox autotxtSendStation;
        protected LookUpEdit cmbSmallProblem;
        protected LookUpEdit cmbBigProblem;
        protected LookUpEdit cmbComplaintSource;
        protected LabelControl lblComplaintCode;
        protected RadioGroup rgLevel;
        protected RadioGroup rgSex;
        protected LabelControl labelControl56;
        protected LabelControl labelControl57;
        protected SimpleButton btnSave;
        protected LabelControl labelControl60;
        protected LabelControl labelControl55;
        protected TextEdit txtCustomerName;
        protected LabelControl lblOrderOrWaybill;
        protected LabelControl lbDutyOrgCode;
        protected SimpleButton btnReset;
        protected LabelControl labelControl123;
        protected TextEdit txtWaybillNo;
        protected LabelControl labelControl54;
        protected LinkLabel lklbTotalCount;
        protected TextEdit txtTelephone;
        protected TextEdit txtSendAddress;
        protected SimpleButton btnEdit;
        protected LabelControl labelControl45;
        protected SimpleButton btnLoadBill;
        protected TextEdit txtReceiveAddress;
        protected MemoEdit txtComplaintContent;
        protected LabelControl labelControl43;
        protected LabelControl labelControl138;
        protected LabelControl labelControl106;
        protected LabelControl lblComplaint;
        protected LookUpEdit cbbMsgContent;
        protected ErrorProvider errorProvider1;
        protected SimpleButton btnReComplaint;
        protected LabelControl lblOfficeCode;
        protected TextEdit txtRegisterCode;
        protected LabelControl labelControl1;
        protected AutoCompleteTextBox autoOfficeCode;
        protected PanelControl pnlBaseProblem;
        protected PanelControl pnlOtherInfo;
        protected PanelControl pnlStationEdit;
        protected PanelControl pnlButton;
        /// <summary>
        /// Embedded control that provides SetControlVisiable, ActiveAssisted and the
        /// RemindersComplaint event used above.
        /// </summary>
        protected UcComplaintRelatedStation ucComplaintRelatedStation1;
        protected LabelControl labelControl3;
        protected TextEdit txtOrderCode;
        /// <summary>
        /// Public rather than protected, so code outside the class hierarchy can also reach this
        /// status panel.
        /// </summary>
        public PanelControl pnlStatus;
        protected LabelControl labComplaintType;
        protected LabelControl labStatus;
        protected LabelControl labComplaintTime;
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
        /// Hidden in Load and unchecked in Reset. Its protected internal access also lets other
        /// code in the same assembly change it.
        /// </summary>
        protected internal CheckEdit chkInsuredFlag;
        protected SimpleButton btnAddWayBill;
        public Label lalPedestrian;
    }
}
