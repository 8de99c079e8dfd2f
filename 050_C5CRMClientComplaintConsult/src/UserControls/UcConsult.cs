/*
 * A WinForms user control for entering or viewing one consultation record: caller name, phone,
 * sex, a pair of big and small problem categories, and free-text content. The category boxes
 * cascade: Load fills the big categories, each big-category change refills the small list, and
 * each small-category change rewrites the content box from a template. The save button only raises
 * BtnSaveConsult; the control never calls ValidationData or SaveConsult itself, so a subscriber
 * decides when they run. SaveConsult posts the form to the CRM web service and clears the form on
 * status "0". GetConsultById fills the form from a service record and keeps it in
 * ComplaintProblemInfo, which the phone lookup button later reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcConsult : UserControl
    {
        public Action<string> DoSelectBillEvent;

        private List<C5.Common.Client.EnumComBoxInfo> enumComBoxInfos;

        /// <summary>
        /// Starts as an empty lambda so that invoking it before a host assigns a handler does
        /// nothing instead of throwing.
        /// </summary>
        public Action<int> SkipTabPage = p => { };

        public UcConsult()
        {
            InitializeComponent();
            // Wired here so that every change of big category refills the small-category list.
            cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            // The radio group is filled from the SexType enum, and index 0 is selected so that
            // EditValue is not null when GetConsultCusInfo calls ToString on it.
            C5.Common.Client.EnumBindHelper.InitRadioGroup(rgSex, typeof(C5.Common.SexType));
            rgSex.SelectedIndex = 0;
        }

        #region 属性
        /// <summary>
        /// 编辑状态
        /// </summary>
        protected new bool DesignMode => false;

        /// <summary>
        /// 来电信息
        /// </summary>
        protected C5.CRM.Service.Contract.Model.CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// 投诉问题信息
        /// </summary>
        C5.CRM.Service.Contract.Model.ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// 获取咨询客户信息
        /// </summary>
        public C5.CRM.Service.Contract.Model.CustomerCallInfo GetConsultCusInfo
        {
            get
            {
                // A new object is built on every read from the current control text, so it
                // reflects unsaved edits; Sex is the string form of the selected enum-bound radio
                // value.
                return new C5.CRM.Service.Contract.Model.CustomerCallInfo()
                {
                    CusName = txtCustomerName.Text.Trim(),
                    Mobilephone = txtTelephone.Text.Trim(),
                    Sex = rgSex.EditValue.ToString()
                };
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 保存咨询事件
        /// </summary>
        public event Action BtnSaveConsult;

        /// <summary>
        /// 保存咨询激发
        /// </summary>
        private void OnBtnSaveConsult()
        {
            BtnSaveConsult?.Invoke();
        }
        #endregion

        /// <summary>
        /// 设置客户信息
        /// </summary>
        public void SetCustomerInfo(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
            // Kept so that SaveConsult can send this call's CallId as TelRecordId; without it that
            // field is null.
            CustomerCallInfo = customerCallInfo;
            txtCustomerName.Text = customerCallInfo.CusName;
            txtTelephone.Text = customerCallInfo.Mobilephone;
            // A null or empty Sex selects the first option.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
            }
            else
            {
                // Only an exact match with the male literal gives index 0; any other non-empty
                // value gives index 1.
                rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
            }
        }

        /// <summary>
        /// 咨询Load
        /// </summary>
        private void UcConsult_Load(object sender, EventArgs e)
        {
            // DesignMode is redeclared to return false, so this check always passes and
            // initialization runs whenever Load fires.
            if (!DesignMode)
            {
                try
                {
                    C5.CRM.Client.Common.CrmComboBoxHelper.InitBigType(cmbBigProblem, C5.CRM.Common.BusinessType.Consult, false);
                    // Choosing the first item changes EditValue, which runs
                    // cmbBigProblem_EditValueChanged and fills the small-problem list for that
                    // category.
                    cmbBigProblem.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 投诉大类事件
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Stops when the box is cleared or bound to a database null, since the int cast below
            // would throw on those values.
            if (cmbBigProblem.EditValue == null || cmbBigProblem.EditValue == DBNull.Value)
            {
                return;
            }
            // The cast requires EditValue to hold a boxed int; any other type throws
            // InvalidCastException.
            C5.CRM.Client.Common.CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }

        /// <summary>
        /// 保存投诉问题点击事件
        /// </summary>
        private void btnComplain_Click(object sender, EventArgs e)
        {
            // Subscribers run synchronously, so the button stays disabled for exactly as long as
            // they take, which blocks a second click during a save.
            btnComplain.Enabled = false;
            OnBtnSaveConsult();
            btnComplain.Enabled = true;
        }

        #region 验证录入数据
        /// <summary>
        /// 验证信息失败提示
        /// </summary>
        private void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            // The failing control gets focus after the message closes, and text editors have their
            // text selected so the user can type over it.
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }

        /// <summary>
        /// 验证投诉信息
        /// </summary>
        public bool ValidationData()
        {
            // Validation stops at the first failing check in this order: name, phone, big
            // category, small category, empty content, content length. For example, an empty name
            // and a bad phone show only the name message.
            errorProvider1.Clear();
            string error = string.Empty;
            //客户姓名验证
            if (string.IsNullOrEmpty(txtCustomerName.Text.Trim()))
            {
                SetError(txtCustomerName, "请输入客户姓名");
                return false;
            }
            //客服电话验证
            else if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref error))
            {
                SetError(txtTelephone, error);
                return false;
            }
            //问题大类验证
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                SetError(cmbBigProblem, "请选择问题大类");
                return false;
            }
            //问题小类验证
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                SetError(cmbSmallProblem, "请选择问题小类");
                return false;
            }
            //投诉内容验证
            else if (string.IsNullOrEmpty(txtComplaintContent.Text.Trim()))
            {
                SetError(txtComplaintContent, "请输入投诉内容");
                return false;
            }
            //字长验证
            else if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 200))
            {
                SetError(txtComplaintContent, "投诉内容不能超过200字");
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 根据ID查询
        /// </summary>
        public new C5.CRM.Service.Contract.Model.ComplaintProblemInfo GetConsultById(string id)
        {
            try
            {
                // The service returns the record as a JSON string; a missing id deserializes to
                // null and is reported below as a nonexistent order.
                var str = ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IConsultQueryReminderService, string>(p => p.FindRegistDataDetail(id), "NewEncrypt");
                // The field is assigned even when the result is null, so a failed lookup also
                // clears any record held earlier for the phone lookup.
                ComplaintProblemInfo = JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>(str);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowNoticeMessageBox("订单号不存在！");
                    return null;
                }

                // State 60 locks the editors. Other states leave the read-only flags as they were,
                // and only Reset or HideUcConsultCombox(false) clears them.
                if (ComplaintProblemInfo.StateId == 60)
                {
                    HideUcConsultCombox(true);
                }

                //咨询问题大类
                cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
                //咨询问题小类
                cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
                //客户姓名
                txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
                //客服电话
                txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
                //客户称呼
                rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
                //咨询内容
                txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // Errors and a missing record both return null, so a caller cannot tell them apart
                // from the return value.
                return null;
            }
            return ComplaintProblemInfo;
        }

        /// <summary>
        /// 保存咨询信息
        /// </summary>
        public void SaveConsult()
        {
            try
            {
                // Both category casts require an int EditValue; an empty selection throws, and the
                // catch below reports it.
                var consultReuqest = new C5.CRM.Service.Contract.Model.ConsultRequestInfo()
                {
                    CustomerMobile = txtTelephone.Text.Trim(),
                    BigProblemId = (int)cmbBigProblem.EditValue,
                    BigProblemName = cmbBigProblem.Text,
                    SmallProblemId = (int)cmbSmallProblem.EditValue,
                    SmallProblemName = cmbSmallProblem.Text,
                    CustomerName = txtCustomerName.Text.Trim(),
                    TelRecordId = CustomerCallInfo?.CallId,
                    CustomerSex = Convert.ToInt32(rgSex.EditValue),
                    RemarkContent = txtComplaintContent.Text.Trim()
                };
                Save(consultReuqest);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>      
        public void Save(C5.CRM.Service.Contract.Model.ConsultRequestInfo info)
        {
            try
            {
                // The request is posted to the configured CrmWebService address with the
                // ConsultRequestSubmit path added, and the same type is used for the request and
                // the response body.
                BodyResponse<C5.CRM.Service.Contract.Model.ConsultRequestInfo> result = EncryptHttpHelper.OpenHttpRequest<C5.CRM.Service.Contract.Model.ConsultRequestInfo, C5.CRM.Service.Contract.Model.ConsultRequestInfo>(ServiceConfigs.GetServiceElement("CrmWebService").ServiceAddress + "/NewEncrypt/ConsultRequestSubmit", info);
                // A non-"0" status shows the server's message; a null response shows nothing.
                if (result == null || result != null && result.status != "0")
                {
                    if (result != null)
                    {
                        CommonUI.ShowNoticeMessageBox(result.message);
                    }
                }
                // Status "0" counts as success: a notice is shown and the form is cleared for the
                // next entry.
                if (result != null && result.status == "0")
                {
                    ShowMessage("新建成功");
                    Reset();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 显示消息
        /// </summary>
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            try
            {
                // The editors are unlocked first, so a record that was loaded in state 60 becomes
                // editable again.
                HideUcConsultCombox(false);
                txtCustomerName.Text = string.Empty;
                txtTelephone.Text = string.Empty;
                rgSex.SelectedIndex = 0;
                btnComplain.Enabled = true;
                txtComplaintContent.Text = string.Empty;
                // The big index is set before the small index so the small list holds the first
                // big category's items when its first item is chosen.
                cmbBigProblem.ItemIndex = 0;
                cmbSmallProblem.ItemIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 用于在查询时控制ucConsult的保存按钮是否可用
        /// </summary>
        public void EnableSave()
        {
            // The save button is turned off here, so this method disables saving despite its name.
            btnComplain.Enabled = false;
        }

        /// <summary>
        /// 按鈕管控
        /// </summary>
        public void ButtonMgr()
        {
            // Used for view-only display: the save and reset buttons are hidden, and the embedded
            // buttons that raise DoGetCustomerName and DoGetCustomerPhone are disabled.
            btnComplain.Visible = false;
            btnReset.Visible = false;
            txtCustomerName.Properties.Buttons[0].Enabled = false;
            txtTelephone.Properties.Buttons[0].Enabled = false;
        }

        /// <summary>
        /// 重置点击事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The form is cleared only when the user answers Yes.
            if (CommonUI.ShowQuestionMessageBox("是否确定要重置录入信息吗？") == DialogResult.Yes)
            {
                Reset();
            }
        }

        /// <summary>
        /// 设置客户姓名
        /// </summary>
        public new void SetCustomerName(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
            // Unlike SetCustomerInfo, this does not store the call or touch the phone field, so
            // TelRecordId on save is unchanged.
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

        /// <summary>
        /// 设置客户电话
        /// </summary>
        public new void SetCustomerPhone(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
            txtTelephone.Text = customerCallInfo.Mobilephone;
        }

        /// <summary>
        /// 设置他人电话
        /// </summary>
        public new void SetCustomerOtherPhone(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
        }

        /// <summary>
        /// 设置运单号
        /// </summary>
        public new void SetWaybillNo(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
        }

        #region 事件

        /// <summary>
        /// 获取客户姓名
        /// </summary>
        public new event Action DoGetCustomerName;


        /// <summary>
        /// 获取客户电话
        /// </summary>
        public new event Action DoGetCustomerPhone;


        /// <summary>
        /// 获取他人电话
        /// </summary>
        public new event Action DoGetCustomerOtherPhone;


        /// <summary>
        /// 查询运单
        /// </summary>
        public new event Action DoGetWaybillNo;


        /// <summary>
        /// 获取客户姓名
        /// </summary>
        private void OnDoGetCustomerName()
        {
            DoGetCustomerName?.Invoke();
        }

        /// <summary>
        /// 获取客户电话
        /// </summary>
        private void OnDoGetCustomerPhone()
        {
            DoGetCustomerPhone?.Invoke();
        }

        #endregion

        /// <summary>
        /// 获取投诉信息
        /// </summary>
        public C5.CRM.Service.Contract.Model.ComplaintProblemInfo GetConsultInfo()
        {
            // This replaces the stored record, so a later phone lookup uses this new object and
            // its Id rather than a record loaded by GetConsultById.
            ComplaintProblemInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
            {
                WaybillNo = null,
                CustomerName = txtCustomerName.Text.Trim(),
                CustomerTel = txtTelephone.Text.Trim(),
                CustomerSex = Convert.ToInt32(rgSex.EditValue),
                ComplaintContent = txtComplaintContent.Text.Trim(),
                SendStationCode = sendStationCode,
            };
            return ComplaintProblemInfo;
        }


        /// <summary>
        /// 展示投诉信息
        /// </summary>
        public void SetConsultInfo(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {

        }

        /// <summary>
        /// 隐藏投诉问题的录入控件
        /// </summary>
        public void HideUcConsultCombox(bool isReadonly)
        {
            // True locks the two category boxes and the three text editors; false unlocks them.
            // The radio group and buttons are left as they are.
            cmbBigProblem.Properties.ReadOnly = isReadonly;
            cmbSmallProblem.Properties.ReadOnly = isReadonly;
            txtCustomerName.Properties.ReadOnly = isReadonly;
            txtTelephone.Properties.ReadOnly = isReadonly;
            txtComplaintContent.Properties.ReadOnly = isReadonly;
        }

        private void cmbSmallProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Every small-category change replaces the whole content text with a template that
            // names the selected small category, so any text the user typed is discarded.
            txtComplaintContent.Text = string.Format("您已反馈问子问题【{0}】信息，工作人员会在2-5个工作日为您解决，如有疑问请致电：4008000-400信息部工作人员自动转接信访部门栏，咨询本次反馈情况，信息部门将会为您尽快核实处理，耐心等待，不便之处，敬请谅解。", cmbSmallProblem.Text);
        }

        /// <summary>
        /// 获取客户姓名
        /// </summary>
        private void txtCustomerName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The host handles DoGetCustomerName and fills the name, for example through
            // SetCustomerName.
            OnDoGetCustomerName();
        }
        /// <summary>
        /// 获取客户电话
        /// </summary>
        private void txtTelephone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The host handles DoGetCustomerPhone and fills the phone, for example through
            // SetCustomerPhone.
            OnDoGetCustomerPhone();
        }

        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            try
            {
                // A record must first be set by GetConsultById or GetConsultInfo; otherwise only a
                // notice is shown.
                if (ComplaintProblemInfo != null)
                {
                    //未查出电话触发调用crm，投诉过滤后电话重查
                    var checkRequext = new CheckPhoneRequest() { Id = ComplaintProblemInfo.Id, TypeCode = 0, IsQueryCustomerTel = 1 };
                    var checkResponse = ComplaintNetHelper.getComplaintCustomerTel(checkRequext);
                    // Only a non-empty number overwrites both the stored record and the text box;
                    // otherwise both keep their current values.
                    if (checkResponse != null && !string.IsNullOrEmpty(checkResponse.CustomerTel))
                    {
                        ComplaintProblemInfo.CustomerTel = checkResponse.CustomerTel;
                        txtTelephone.Text = checkResponse.CustomerTel;
                    }
                }
                else
                {
                    CommonUI.ShowMessageBox("未查出对应订单的投诉记录");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
