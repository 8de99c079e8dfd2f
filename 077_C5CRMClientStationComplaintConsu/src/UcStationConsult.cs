/*
 * Records station consult and express-query entries in a WinForms user control, and exchanges
 * customer and waybill data with a host screen. The constructor fills the lookups and wires the
 * handlers. Choosing an accept type reloads the big-problem list, and the big-problem change
 * reloads the small-problem list. The host subscribes to the events this control raises (add
 * phone, add waybill, bill lookup, save) and answers through the Set methods. A save is meant to
 * run ValidationData, then SaveConsult, which builds a ComplaintProblemInfo, sends it through
 * ServiceInvoker and calls Reset. The station box's Tag holds the row picked from autocomplete and
 * is cleared by any edit, and the ComplaintProblemInfo property carries the last loaded, built or
 * saved record to the listen button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.ComplaintConsult;

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class UcStationConsult : UcBaseControl
    {
        /// <summary>
        /// Backing value for CanComplete. The setter shows or hides the buttons, so this field is
        /// only the stored flag.
        /// </summary>
        private bool canComplete;
        /// <summary>
        /// Wires the handlers that the designer file does not attach, binds the lookups, and sets
        /// the starting values that Reset later restores.
        /// </summary>
        public UcStationConsult()
        {
            InitializeComponent();
            // ItemSelected stores the picked row in Tag, and ValidationData and SaveConsult read
            // the station from there.
            autotxtSendStation.ItemSelected += autotxtSendStation_ItemSelected;
            cbbAcceptType.EditValueChanged += cbbAcceptType_EditValueChanged;
            cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            btnAddPhone.Click += btnAddPhone_Click;
            btnaddOtherPhone.Click += btnaddOtherPhone_Click;
            btnListen.Click += btnListen_Click;
            btnAddWaybillNo.Click += btnAddWaybillNo_Click;
            //站点自动补齐
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
            //加载受理类型
            EnumBindHelper.InitLookUpEdit(cbbAcceptType, typeof(BusinessType), false);
            // Removes Dispatch and Unknow from the bound accept-type list. The loop steps i back
            // after each RemoveAt so the item that slides into the freed slot is still checked.
            // For example, [A, Dispatch, Unknow, B] removes Dispatch at i=1, and the loop then
            // re-checks index 1 and removes Unknow, leaving [A, B].
            var list = cbbAcceptType.Properties.DataSource as List<EnumComBoxInfo>;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Key == (int) BusinessType.Dispatch || list[i].Key == (int) BusinessType.Unknow)
                {
                    list.RemoveAt(i);
                    i--;
                }
            }
            //加载性别
            EnumBindHelper.InitRadioGroup(rgSex, typeof(C5.Common.SexType));
            // Index 0 is the default sex, and Reset, SetCustomerInfo and SetCustomerName fall back
            // to the same index.
            rgSex.SelectedIndex = 0;
            //投诉来源
            CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType.Consult, false);
            cmbComplaintSource.ItemIndex = 0;
            // The thirteen-zero waybill is the default for non-express types, and Reset and
            // cbbAcceptType_EditValueChanged write it again. SetConsultInfo never copies that
            // exact value in.
            txtWaybillNo.Text = "0000000000000";
            //听录音按钮默认不可用
            btnListen.Enabled = false;
        }
        /// <summary>
        /// 加载插件单号时候，去掉输入框右边的添加按钮
        /// 把单号输入框变宽
        /// </summary>
        public void HideControl()
        {
            // Used when the waybill comes from a plug-in, so the add button is hidden and the box
            // widens into its space.
            btnAddWaybillNo.Visible = false;
            txtWaybillNo.Size = new System.Drawing.Size(125, 20);
        }
        #region 这里重写事件，需要跳到连续询问，带入参数
        /// <summary>
        /// 添加时候的事件
        /// </summary>
        public event Action DoGetCustomerPhone;
        /// <summary>
        /// 添加备用电话的时候的事件
        /// </summary>
        public event Action DoGetCustomerOtherPhone;
        /// <summary>
        /// 添加单号的时候把单号带过来连续询问
        /// </summary>
        public event Action DoGetWayBillNo;
        #endregion
        /// <summary>
        /// 查询客户信息后的回传数据
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerPhone(CustomerCallInfo customerCallInfo)
        {
            // Called back by the host after DoGetCustomerPhone, and only the mobile number is
            // copied into the main phone box.
            txtTelephone.Text = customerCallInfo.Mobilephone;
        }
        /// <summary>
        /// 查询到单号
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetWayBill(CustomerCallInfo customerCallInfo)
        {
            // A null, empty or whitespace waybill from the host becomes the thirteen-zero default,
            // so the box is never left blank by this path.
            if (string.IsNullOrEmpty((customerCallInfo.WaybillNo ?? string.Empty).Trim()))
            {
                txtWaybillNo.Text = "0000000000000";
            }
            else
                txtWaybillNo.Text = customerCallInfo.WaybillNo;
        }
        /// <summary>
        /// 查询到备用电话
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerOtherPhone(CustomerCallInfo customerCallInfo)
        {
            // Called back after DoGetCustomerOtherPhone, and the Phone field fills the alternate
            // phone box.
            txtMobile.Text = customerCallInfo.Phone;
        }
        /// <summary>
        /// 触发启动连续询问事件
        /// </summary>
        public void OnDoGetWayBillNo()
        {
            // With no subscriber the add-waybill button does nothing.
            if (DoGetWayBillNo != null)
            {
                DoGetWayBillNo();
            }
        }
        /// <summary>
        /// 添加完单号事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddWaybillNo_Click(object sender, EventArgs e)
        {
            OnDoGetWayBillNo();
        }
        /// <summary>
        /// 触发启动连续询问事件
        /// </summary>
        void OnDoGetCustomerPhone()
        {
            // With no subscriber the add-phone button does nothing.
            if (DoGetCustomerPhone != null)
            {
                DoGetCustomerPhone();
            }
        }

        /// <summary>
        /// 添加电话后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddPhone_Click(object sender, EventArgs e)
        {
            OnDoGetCustomerPhone();
        }
        /// <summary>
        /// 触发连续询问带入备用电话的事件
        /// </summary>
        void OnDoGetCustomerOtherPhone()
        {
            // With no subscriber the add-alternate-phone button does nothing.
            if (DoGetCustomerOtherPhone != null)
            {
                DoGetCustomerOtherPhone();
            }
        }

        /// <summary>
        /// 添加备用电话后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnaddOtherPhone_Click(object sender, EventArgs e)
        {
            OnDoGetCustomerOtherPhone();
        }

        #region ====属性 字段====
        /// <summary>
        /// True when the license manager reports design time or when the process is named DEVENV.
        /// UcConsult_Load checks it so the service-backed lookup loading is skipped inside the
        /// designer.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool _isInDesignMode = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    _isInDesignMode = true;
                }
                else
                {
                    string _procName = Process.GetCurrentProcess().ProcessName.ToUpper();
                    if (_procName.Equals("DEVENV"))
                    {
                        _isInDesignMode = true;
                    }
                }
                return _isInDesignMode;
            }
        }

        /// <summary>
        /// 保存按钮是否可用
        /// </summary>
        public bool CanComplete
        {
            // The setter shows or hides reset, save and the completed checkbox together, so all
            // three are visible or none are.
            get { return canComplete; }
            set
            {
                canComplete = value;
                btnReset.Visible = canComplete;
                btnComplain.Visible = canComplete;
                this.cbState.Visible = canComplete;
            }
        }

        /// <summary>
        /// Set by SetCustomerInfo, and SaveConsult reads its CallId as TelRecordId. When it is null
        /// the record is saved without a call id.
        /// </summary>
        protected CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// Holds the record from the last GetConsultById, SaveConsult or GetConsultInfo, and the
        /// listen button passes it to the recording form.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        public CustomerCallInfo GetConsultCusInfo
        {
            get
            {
                // Each read builds a new object from the current boxes. Sex is the radio group's
                // EditValue as a string, and the alternate phone is stored as Phone.
                CustomerCallInfo customerCallInfo = new CustomerCallInfo()
                {
                    CusName = this.txtCustomerName.Text.Trim(),
                    Mobilephone = this.txtTelephone.Text.Trim(),
                    Sex = this.rgSex.EditValue.ToString()
                };
                customerCallInfo.Phone = this.txtMobile.Text.Trim();
                return customerCallInfo;
            }
        }
        public event Action BtnSaveConsult;


        /// <summary>
        /// The save button only raises this event. Checking and saving happen in whatever the
        /// subscriber does.
        /// </summary>
        void OnBtnSaveConsult()
        {
            if (BtnSaveConsult != null)
            {
                BtnSaveConsult();
            }
        }

        #endregion
        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // Keeping the call info here is what ties a later save to the call through
            // TelRecordId.
            CustomerCallInfo = customerCallInfo;
            txtCustomerName.Text = customerCallInfo.CusName;
            txtTelephone.Text = customerCallInfo.Mobilephone;
            txtMobile.Text = customerCallInfo.Phone;
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
            }
            else
            {
                // Only the exact value "男" selects index 0, and every other non-empty value
                // selects index 1.
                rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
            }
        }
        /// <summary>
        /// 加载控件初始内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UcConsult_Load(object sender, EventArgs e)
        {
            // Runs only at runtime, because the complaint-source lookup calls services.
            if (DesignMode == false)
            {
                try
                {
                    //投诉来源
                    CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType.Consult, false);
                    // The complaint source is bound a second time here after the constructor bound
                    // it, and its first item is selected again.
                    this.cmbComplaintSource.ItemIndex = 0;
                    cmbBigProblem.ItemIndex = 0;

                    // The complete button stays hidden, and the cbState checkbox is what sets the
                    // completed state on save.
                    btnComplete.Visible = false;

                    EnbaleVisiable(cmbSmallProblem, true);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        /// <param name="control"></param>
        /// <param name="endable"></param>
        private void EnbaleVisiable(Control control, bool endable)
        {
            // Despite its name, this helper changes only Visible and leaves Enabled as it is.
            control.Visible = endable;
        }
        /// <summary>
        /// 联动受理类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbbAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            //受理类型
            var businessType = EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue);
            // Express query makes the station and waybill labels red to mark them required, and it
            // clears the content and waybill so they must be entered. Other types use black labels
            // and restore the prompt text and the thirteen-zero waybill.
            if (businessType == BusinessType.ExpressQuery)
            {
                lblComplaintCode.ForeColor = System.Drawing.Color.Red;
                lblWaybillNo.ForeColor = System.Drawing.Color.Red;
                txtComplaintContent.Text = "";
                txtWaybillNo.Text = string.Empty;
            }
            else
            {
                lblComplaintCode.ForeColor = System.Drawing.Color.Black;
                lblWaybillNo.ForeColor = System.Drawing.Color.Black;
                txtComplaintContent.Text = "请详细描述您反映的问题";
                txtWaybillNo.Text = "0000000000000";
            }
            // Reloads the big-problem list for the new type. Setting ItemIndex to 0 then raises
            // cmbBigProblem_EditValueChanged, which reloads the small-problem list in turn.
            CrmComboBoxHelper.InitBigType(cmbBigProblem, EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue), false);
            cmbBigProblem.ItemIndex = 0;
        }
        /// <summary>
        /// 联动大类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is cast straight to int, so this handler relies on the big-problem lookup
            // holding an int key whenever it changes.
            CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }

        #region

        /// <summary>
        /// The autocomplete item arrives as a DataRowView. Other item types are ignored and leave
        /// Tag as it was.
        /// </summary>
        void autotxtSendStation_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                SetTriggersState(false);
                // Text is written before Tag because writing Text raises EditValueChanged, which
                // clears Tag. Assigning Tag afterwards keeps the row.
                autotxtSendStation.Text = dr["CODE"] as string;
                autotxtSendStation.Tag = dr;
                SetTriggersState(true);
            }
        }

        void autotxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the stored row, so a station counts as chosen only when it was picked
            // from the list and not typed.
            autotxtSendStation.Tag = null;
        }

        /// <summary>
        /// 设置自动补齐的Tiggers状态
        /// </summary>
        /// <param name="state"></param>
        void SetTriggersState(bool state)
        {
            // Toggled around programmatic text writes in autotxtSendStation_ItemSelected.
            autotxtSendStation.TriggersEnabled = state;
        }

        #endregion

        #region ***** 按照用例（投诉受理）新增====
        /// <summary>
        /// 按钮点击投诉保存触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnComplain_Click(object sender, EventArgs e)
        {
            // 触发事件，调用投诉受理提供的数据验证方法，同时保存数据
            OnBtnSaveConsult();
        }
        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        void SetError(Control control, string error)
        {
            // Shows the message first, then focuses the failing control and selects its text so
            // the user can retype at once.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                (control as TextEdit).SelectAll();
            }
        }
        /// <summary>
        /// 投诉数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValidationData()
        {
            // Checks run in screen order and stop at the first failure, so only one message is
            // shown per attempt.
            string message = string.Empty;
            //姓名
            if (string.IsNullOrEmpty(txtCustomerName.Text.Trim()))
            {
                SetError(txtCustomerName, "客户姓名不能为空.");
                return false;
            }
            // The main phone must pass ValidateTel, which fills message with the reason. The
            // alternate phone below uses the variant that accepts empty input.
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref message))
            {
                SetError(txtTelephone, message);
                return false;
            }
            //备用电话
            if (!ValidationHelper.ValidateTelCanEmpty(txtMobile.Text, ref message))
            {
                SetError(txtMobile, message);
                return false;
            }
            // The three lookups are checked by display text, so an item whose text is empty counts
            // as not chosen.
            if (string.IsNullOrEmpty(cbbAcceptType.Text))
            {
                SetError(cbbAcceptType, "请选择受理类型.");
                return false;
            }
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                SetError(cmbBigProblem, "请选择大类.");
                return false;
            }
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                SetError(cmbSmallProblem, "请选择小类.");
                return false;
            }

            //受理类型
            var businessType = EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue);
            // For express query the waybill is checked as a PS barcode after trimming and
            // upper-casing, and a blank box is passed as null. The station must have a Tag, which
            // means it was picked from the autocomplete list.
            if (businessType == BusinessType.ExpressQuery)
            {
                //快件查询，运单号必填，投诉站点必填
                if (!BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.PS, ref message))
                {
                    SetError(txtWaybillNo, message);
                    return false;
                }
                // Typing into the station box clears Tag, so a typed but unpicked station fails
                // here.
                if (autotxtSendStation.Tag == null)
                {
                    SetError(autotxtSendStation, "请输入投诉站点并选择.");
                    return false;
                }
            }
            else if (businessType == BusinessType.Consult)
            {
                //运单号不必填，有效性验证
                if (!string.IsNullOrEmpty(txtWaybillNo.Text))
                {
                    // For consult the waybill is checked only when non-empty. The thirteen-zero
                    // default is non-empty, so it also goes through the PS barcode check.
                    if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.PS, ref message))
                    {
                        SetError(txtWaybillNo, message);
                        return false;
                    }
                }
            }

            //投诉内容验证
            if (string.IsNullOrEmpty(txtComplaintContent.Text.Trim()))
            {
                SetError(txtComplaintContent, "投诉内容不能为空.");
                return false;
            }
            // Content has already been shown to be non-blank, and the length limit of 2000 is
            // measured by CheckCharLength on the untrimmed text.
            if (!string.IsNullOrEmpty(txtComplaintContent.Text.Trim()))
            {
                if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
                {
                    SetError(txtComplaintContent, "投诉处理措施长度不能超过 2000.");
                    return false;
                }
            }

            // Other accept types skip the waybill and station checks entirely.
            return true;
        }






        #endregion


        public ComplaintProblemInfo GetConsultById(string id)
        {
            try
            {
                // Loads one record through the station complaint service and keeps it in
                // ComplaintProblemInfo for the listen button.
                ComplaintProblemInfo = ServiceInvoker.Invoke<IStationComplaintConsultService, ComplaintProblemInfo>(service => service.GetStationComplaintProblemById(id), ModuleName.CRM
                    );
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("未查到相关数据！");
                    return null;
                }
                // A completed record locks the editable fields through HideUcConsultCombox. They
                // stay locked until Reset unlocks them.
                if (ComplaintProblemInfo.StateId == (int)ComplaintState.Completed)
                {
                    HideUcConsultCombox(true);
                }
                // The accept type is set first because its change handler rewrites the waybill and
                // content and reloads the big-problem list. The values below would be overwritten
                // if they were set earlier.
                cbbAcceptType.EditValue = ComplaintProblemInfo.TypeCode;
                this.txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
                // Big before small for the same reason, since changing the big problem reloads the
                // small-problem list.
                cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
                cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
                cmbComplaintSource.EditValue = ComplaintProblemInfo.ComplaintSourceId;
                txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
                txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
                // The stored sex code 1 maps to radio index 0, and any other code maps to index 1.
                rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
                txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
                txtMobile.Text = ComplaintProblemInfo.Extend5;
                // StateId 60 ticks the completed box. Other states clear it.
                if (ComplaintProblemInfo.StateId == 60)
                {
                    cbState.Checked = true;
                }
                else
                {
                    cbState.Checked = false;
                }
                // Here Tag receives the station code string, not a row. The DataRowView casts in
                // SaveConsult then give null, so only the station name is copied on a later save.
                if (ComplaintProblemInfo.BeComplaintStationCode != null && ComplaintProblemInfo.BeComplaintStationName != null)
                {
                    autotxtSendStation.Text = ComplaintProblemInfo.BeComplaintStationName;
                    autotxtSendStation.Tag = ComplaintProblemInfo.BeComplaintStationCode;
                }
                else
                {
                    autotxtSendStation.Text = string.Empty;
                    autotxtSendStation.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported and the method returns null, the same as when nothing
                // was found.
                CommonUI.HandleUIException(ex);
                return null;
            }
            return ComplaintProblemInfo;

        }
        /// <summary>
        /// Builds a new record from the screen, attaches the station for the accept type, sends it,
        /// and then clears the form. It does not validate, so callers run ValidationData first.
        /// </summary>
        public void SaveConsult()
        {
            try
            {
                // Blank text fields become null, but the alternate phone (Extend5) is always the
                // trimmed text. TypeCode parses the accept-type key as a byte.
                ComplaintProblemInfo complaintProblemInfo = new ComplaintProblemInfo
                {
                    Id = ClientPrimaryKeyHelper.ClientId,
                    TypeCode = byte.Parse(cbbAcceptType.EditValue.ToString()),
                    WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper(),
                    BigProblemId = (int)cmbBigProblem.EditValue,
                    SmallProblemId = (int)cmbSmallProblem.EditValue,
                    ComplaintSourceId = (int)cmbComplaintSource.EditValue,
                    ComplaintSourceName = string.IsNullOrWhiteSpace(cmbComplaintSource.Text) ? null : cmbComplaintSource.Text.Trim(),
                    CustomerName = string.IsNullOrWhiteSpace(txtCustomerName.Text) ? null : txtCustomerName.Text.Trim(),
                    CustomerTel = string.IsNullOrWhiteSpace(txtTelephone.Text) ? null : txtTelephone.Text.Trim(),
                    CustomerSex = Convert.ToInt32(rgSex.EditValue),
                    Extend5 = txtMobile.Text.Trim(),
                    ComplaintContent = string.IsNullOrWhiteSpace(txtComplaintContent.Text) ? null : txtComplaintContent.Text.Trim(),
                    TelRecordId = CustomerCallInfo == null ? null : CustomerCallInfo.CallId
                };
                ComplaintProblemInfo = complaintProblemInfo;
                // The station code comes from the stored row, while the name is whatever text the
                // box shows.
                if (autotxtSendStation.Tag != null)
                {
                    DataRowView row = autotxtSendStation.Tag as DataRowView;
                    if (row != null)
                    {
                        ComplaintProblemInfo.BeComplaintStationCode = row["CODE"] as string;
                    }
                    ComplaintProblemInfo.BeComplaintStationName = autotxtSendStation.Text;
                }

                // A ticked box saves the Completed state stamped with CoreTime.SystemTime. An
                // unticked box saves Pending with no completion time.
                if (cbState.Checked)
                {
                    ComplaintProblemInfo.StateId = (int)ComplaintState.Completed;
                    ComplaintProblemInfo.CompleteTime = CoreTime.SystemTime;
                }
                else
                {
                    ComplaintProblemInfo.StateId = (int)ComplaintState.Pending;//  已跟催
                }

                var businessType = EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue);
                if (businessType == BusinessType.ExpressQuery)
                {
                    // Express query attaches one station entry when the station row is known.
                    var dataRow = autotxtSendStation.Tag as DataRowView;
                    if (dataRow != null)
                    {
                        var complaintStationInfo = new ComplaintStationInfo
                        {
                            Id = ClientPrimaryKeyHelper.ClientId,
                            ComplaintId = ComplaintProblemInfo.Id,
                            ComplaintStationCode = dataRow["CODE"] as string,
                            LiablityStationCode = dataRow["CODE"] as string,
                            StationType = dataRow["TYPECODE"] as string
                        };

                        // For department and sub-department stations the complaint station becomes
                        // the parent organisation, while the liability station stays the picked
                        // code. For example, picking a sub-department row with CODE "X" saves the
                        // parent's CODE as ComplaintStationCode and keeps LiablityStationCode as
                        // "X".
                        if (complaintStationInfo.StationType.ToUpper() == StationType.DEPARTMENT ||
                            complaintStationInfo.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
                        {
                            var orgId = OrgDataService.FindParentOrgIdByCode(System.Convert.ToString(dataRow["CODE"]));
                            // 部门信息
                            var orgInfo = OrgDataService.FindOrgById(orgId);
                            complaintStationInfo.ComplaintStationCode = orgInfo["CODE"] as string;
                        }
                        ComplaintProblemInfo.ComplaintStations = new List<ComplaintStationInfo>(new[] { complaintStationInfo });
                    }
                }
                else if (businessType == BusinessType.Consult)
                {
                    //发件网点如果填写，责任网点
                    if (autotxtSendStation.Tag != null && !string.IsNullOrWhiteSpace(autotxtSendStation.Text))
                    {
                        // Consult attaches a station only when both a picked row and non-blank
                        // text are present, and it applies the same parent-organisation rule.
                        var dataRow = autotxtSendStation.Tag as DataRowView;
                        if (dataRow != null)
                        {
                            var complainStationInfo = new ComplaintStationInfo()
                            {
                                Id = ClientPrimaryKeyHelper.ClientId,
                                ComplaintId = ComplaintProblemInfo.Id,
                                ComplaintStationCode = dataRow["CODE"] as string,
                                LiablityStationCode = dataRow["CODE"] as string,
                                StationType = dataRow["TYPECODE"] as string
                            };
                            if (complainStationInfo.StationType.ToUpper() == StationType.DEPARTMENT ||
                                complainStationInfo.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
                            {
                                var orgId = OrgDataService.FindParentOrgIdByCode(System.Convert.ToString(dataRow["CODE"]));
                                // 部门信息
                                var orgInfo = OrgDataService.FindOrgById(orgId);
                                complainStationInfo.ComplaintStationCode = orgInfo["CODE"] as string;
                            }
                            ComplaintProblemInfo.ComplaintStations = new List<ComplaintStationInfo>(new[] { complainStationInfo });
                        }
                    }
                }
                ServiceInvoker.Invoke<IStationComplaintConsultService>(service => service.ReportConsultOrExpressQuery(ComplaintProblemInfo), ModuleName.CRM
                    );
                // Reset and the success notice run only after the service call returns, so a
                // thrown error leaves every entry on screen. ComplaintProblemInfo keeps the sent
                // record after the reset.
                Reset();
                ShowMessage("保存成功!");
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }
        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Unlocks the fields that GetConsultById may have locked for a completed record.
            HideUcConsultCombox(false);
            txtWaybillNo.Text = "0000000000000";
            txtCustomerName.Text = string.Empty;
            txtTelephone.Text = string.Empty;
            cmbComplaintSource.ItemIndex = 0;
            rgSex.SelectedIndex = 0;
            autotxtSendStation.Text = string.Empty;
            autotxtSendStation.Tag = null;
            txtComplaintContent.Text = string.Empty;
            txtMobile.Text = string.Empty;
            btnComplain.Enabled = true;
            // Unticked here although the designer starts it ticked, so after any reset the next
            // save is Pending unless the user ticks it.
            cbState.Checked = false;
            btnListen.Enabled = false;
            // The accept type itself and the problem lookups are kept, and only the type-dependent
            // defaults are reapplied. Express query clears the waybill and content, and other
            // types get the prompt text.
            if (!string.IsNullOrEmpty(cbbAcceptType.Text))
            {
                if (EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue) == BusinessType.ExpressQuery)
                {
                    txtComplaintContent.Text = "";
                    txtWaybillNo.Text = string.Empty;
                }
                else
                {
                    txtComplaintContent.Text = "请详细描述您反映的问题";
                }
            }
        }
        /// <summary>
        /// 启用保存按钮
        /// </summary>
        public void EnableSave()
        {
            // After this, the save button stays disabled until Reset enables it again, and
            // listening opens the current ComplaintProblemInfo.
            btnComplain.Enabled = false;
            btnListen.Enabled = true;
        }
        /// <summary>
        /// 只显示保存按钮
        /// </summary>
        public void ButtonMgr()
        {
            // Leaves save visible, hides reset and blocks the waybill lookup button.
            btnComplain.Visible = true;
            btnReset.Visible = false;
            btnLoadBill.Enabled = false;
            btnListen.Enabled = true;
        }
        /// <summary>
        /// 控制调档的按钮
        /// </summary>
        /// <param name="visible"></param>
        public void VisibleButton(bool visible)
        {
            // Hides save and reset and disables the add and lookup buttons, whatever visible is
            // passed, while listening stays available.
            btnComplain.Visible = false;
            btnReset.Visible = false;
            btnAddPhone.Enabled = false;
            btnLoadBill.Enabled = false;
            btnaddOtherPhone.Enabled = false;
            btnListen.Enabled = true;
        }
        #region   调档按钮的事件
        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the form only after the user confirms the question dialog.
            if (CommonUI.ShowQuestionMessageBox("确定要重置吗？") == System.Windows.Forms.DialogResult.Yes)
            {
                Reset();
            }
        }
        /// <summary>
        /// 检查单号有效性
        /// </summary>
        /// <returns></returns>
        bool ValidateWaybillNo()
        {
            // Shared by the lookup button and the Enter key. An empty box or a number that fails
            // the PS barcode check is rejected with focus and selection returned to the box.
            string message = "";
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入单号!");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.PS, ref message))
            {
                CommonUI.ShowNoticeMessageBox(message);
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 运单号点击查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            // Only a valid number reaches the host, passed trimmed and upper-cased.
            if (!ValidateWaybillNo())
            {
                return;
            }
            OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
        }
        /// <summary>
        /// 键盘事件控制查询或者回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the same checked lookup as the "..." button, and other keys pass
            // through.
            if (e.KeyCode == Keys.Return)//回车查询
            {
                if (!ValidateWaybillNo())
                {
                    return;
                }
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
            }
        }
        /// <summary>
        /// 连续询问单号查询事件
        /// </summary>
        public Action<string> DoSelectBillEvent;
        /// <summary>
        /// 连续询问单号查询触发
        /// </summary>
        /// <param name="waybillNo"></param>
        void OnDoSelectBillEvent(string waybillNo)
        {
            // The bill lookup is done by the subscriber, and with none attached both triggers do
            // nothing.
            if (DoSelectBillEvent != null)
            {
                DoSelectBillEvent(waybillNo);
            }
        }


        #endregion

        #region  连续询问query带过来的数据

        #region 客户信息
        /// <summary>
        /// Uses the same sex mapping as SetCustomerInfo, but leaves the phone boxes and the stored
        /// call info unchanged.
        /// </summary>
        public void SetCustomerName(CustomerCallInfo customerCallInfo)
        {
            txtCustomerName.Text = customerCallInfo.CusName;
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
            }
            else
            {
                rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
            }
        }
        #endregion

        #region  投诉站点
        public void SetConsultSendStation(JgServiceTraceResponceInfo queryInfo)
        {
            // Text and Tag are cleared first. The row is then written with Text before Tag,
            // because writing Text raises EditValueChanged, which clears Tag.
            autotxtSendStation.Text = null;
            autotxtSendStation.Tag = null;
            // The station is looked up by the trace's OpOrgCode, and the row's CODE becomes the
            // shown text.
            var row = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
            autotxtSendStation.Text = row["CODE"] as string;
            autotxtSendStation.Tag = row;
        }
        #endregion

        #region 各种受理类型

        /// <summary>
        /// 隐藏控件
        /// </summary>
        /// <param name="isReadonly"></param>
        public void HideUcConsultCombox(bool isReadonly)
        {
            // Covers ten editors, while the sex radio group and the completed checkbox stay
            // editable.
            cmbBigProblem.Properties.ReadOnly = isReadonly;
            cmbSmallProblem.Properties.ReadOnly = isReadonly;
            cmbComplaintSource.Properties.ReadOnly = isReadonly;
            txtWaybillNo.Properties.ReadOnly = isReadonly;
            txtCustomerName.Properties.ReadOnly = isReadonly;
            txtTelephone.Properties.ReadOnly = isReadonly;
            autotxtSendStation.Properties.ReadOnly = isReadonly;
            txtComplaintContent.Properties.ReadOnly = isReadonly;
            cbbAcceptType.Properties.ReadOnly = isReadonly;
            txtMobile.Properties.ReadOnly = isReadonly;
        }
        #endregion

        public ComplaintProblemInfo GetConsultInfo()
        {
            // Replaces the shared record with a partial snapshot holding the waybill, customer
            // details, alternate phone and content. It has no type, problem, station or id, and
            // the listen button would then receive this snapshot.
            ComplaintProblemInfo = new ComplaintProblemInfo
            {
                WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper(),
                CustomerName = txtCustomerName.Text.Trim(),
                CustomerTel = txtTelephone.Text.Trim(),
                CustomerSex = Convert.ToInt32(rgSex.EditValue),
                Extend5 = txtMobile.Text.Trim(),
                ComplaintContent = txtComplaintContent.Text.Trim()
            };
            return ComplaintProblemInfo;
        }
        /// <summary>
        /// 连续询问回拨
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetConsultInfo(ComplaintProblemInfo complaintProblemInfo)
        {
            // Only non-empty incoming values overwrite the boxes, and a thirteen-zero waybill is
            // skipped so it never replaces what is shown.
            if (!string.IsNullOrEmpty(complaintProblemInfo.WaybillNo))
            {
                if (complaintProblemInfo.WaybillNo != "0000000000000")
                {
                    this.txtWaybillNo.Text = complaintProblemInfo.WaybillNo;
                }
            }
            if (!string.IsNullOrEmpty(complaintProblemInfo.CustomerName))
            {
                this.txtCustomerName.Text = complaintProblemInfo.CustomerName;
            }
            if (!string.IsNullOrEmpty(complaintProblemInfo.CustomerTel))
            {
                this.txtTelephone.Text = complaintProblemInfo.CustomerTel;
            }
            // The value is used directly as the radio index, so 0 selects the first option and 1
            // the second.
            if (complaintProblemInfo.CustomerSex != null)
            {
                rgSex.SelectedIndex = (int)complaintProblemInfo.CustomerSex;
            }
        }
        /// <summary>
        /// 听录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListen_Click(object sender, EventArgs e)
        {
            // Opens the recording query modally for the current ComplaintProblemInfo, then calls
            // CloseRadio on it after the dialog closes.
            FrmRecordingQuery frmRecordingQuery = new FrmRecordingQuery(this.ComplaintProblemInfo);
            frmRecordingQuery.StartPosition = FormStartPosition.CenterScreen;
            frmRecordingQuery.ShowDialog();
            frmRecordingQuery.CloseRadio();
        }

        #endregion
    }
}
