/*
 * A dialog that composes a complaint SMS to a customer, lets the user pick a template, validates
 * the numbers and text, then sends it through ComplaintNetHelper.SendTaoBaoComplaintMessage. The
 * caller sets WaybillNo, CustomerTel and optionally StationServeTel and ComplaintProblemInfo
 * before showing it. Load fills the template list, the receive number and the station number, and
 * builds the first template's text. StationServeTel is shared state: the template and station-box
 * handlers both read and rewrite it, and each rebuilds the message text from it. Confirm sets
 * DialogResult.OK only after every check passes and the send call returns without throwing.
 */
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using System.Text.RegularExpressions;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmTaoBaoComplaintSendMessage : FrmBase
    {
        /// <summary>
        /// Set by the caller before the form is shown; the waybill number goes into both the
        /// displayed text and the request parameters.
        /// </summary>
        public string WaybillNo { get; set; }
        public string ComplaintId { get; set; }
        public string CustomerTel { get; set; }
        /// <summary>
        /// Number inserted into templates 1 and 2; filled by Load or the template handler when
        /// empty or "95000", and overwritten by every edit of the station phone box.
        /// </summary>
        public string StationServeTel { get; set; }
        /// <summary>
        /// 投诉信息
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo;

        public FrmTaoBaoComplaintSendMessage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 根据客户提供的手机号展示内容
        /// </summary>
        public FrmTaoBaoComplaintSendMessage(string tel)
        {
            InitializeComponent();
            // Load later assigns CustomerTel to this same box, so the number shown after loading
            // is CustomerTel, not this argument.
            txtReceiveMobile.Text = tel;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmComplaintSendMessage_Load(object sender, EventArgs e)
        {
            try
            {
                // Template 1 is selected first, and its text is generated rather than typed.
                txtSendMessageContent.Properties.ReadOnly = true;
                //短信模板类型初始化
                InitMessageModelType(cbbMessageModelType);
                //客户填写手机号
                txtReceiveMobile.Text = CustomerTel;
                //发送短信网点客服电话
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    // Head, management-area and regional users always get "95000", even if the
                    // caller supplied another number.
                    txtStationTelephone.Text = "95000";//网点电话不属于任何网点，位置全网
                    StationServeTel = "95000";
                }
                else
                {
                    // A caller-supplied number other than "95000" is kept; otherwise the station's
                    // ServeTel is looked up by the user's StationId, and "95000" is used if no
                    // station record comes back.
                    if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "" || StationServeTel == "95000")
                    {
                        IxlavikBdStationInfo ixlavikBdStationInfo = ComplaintNetHelper.FindStationPhone(AuthManager.AuthUserInfo.StationId);
                        if (ixlavikBdStationInfo != null)
                        {
                            txtStationTelephone.Text = ixlavikBdStationInfo.ServeTel;
                            StationServeTel = ixlavikBdStationInfo.ServeTel;
                        }
                        else
                        {
                            txtStationTelephone.Text = "95000";
                            StationServeTel = "95000";
                        }
                    }
                    else
                    {
                        txtStationTelephone.Text = StationServeTel;
                    }
                }
                // Built after the station number is settled so the text carries it; hour and
                // minute are not zero-padded, e.g. 9:05 gives "9时5分".
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择星河物流，关于您投诉的单号:【" + WaybillNo + "】客服人员" + System.DateTime.Now.Hour + "时" + System.DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 短信模板类型初始化
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public void InitMessageModelType(LookUpEdit lookUpEdit)
        {
            // Cleared before rebuilding; if anything below throws, the list is left with no data
            // source.
            lookUpEdit.Properties.DataSource = null;
            try
            {
                //清空列
                lookUpEdit.Properties.Columns.Clear();
                //创建列
                var lookUpColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                lookUpColumnInfo.FieldName = "NAME";
                lookUpColumnInfo.Caption = "";
                lookUpEdit.Properties.Columns.Add(lookUpColumnInfo);
                //设置下拉菜单显示某字段的值
                lookUpEdit.Properties.DisplayMember = "NAME";
                //设置下拉菜单选定时绑定到控件上的值
                lookUpEdit.Properties.ValueMember = "ID";
                //新建datatable
                DataTable data = new DataTable();
                // ID is an int column, so EditValue holds a boxed int, which the (int) casts in
                // the handlers rely on.
                data.Columns.Add(new DataColumn("ID", typeof(int)));
                data.Columns.Add(new DataColumn("NAME", typeof(string)));
                DataRow drDefault = data.NewRow();
                drDefault["ID"] = 1;
                drDefault["NAME"] = "联系电话多次不接听（关机、忙线）";
                data.Rows.Add(drDefault);
                DataRow drDefault1 = data.NewRow();
                drDefault1["ID"] = 2;
                drDefault1["NAME"] = "投诉工单专属客服回访短信";
                data.Rows.Add(drDefault1);
                // Only head, management-area and regional users get the editable template 3;
                // everyone else sees two rows.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    DataRow drDefault2 = data.NewRow();
                    drDefault2["ID"] = 3;
                    drDefault2["NAME"] = "投诉自定义短信模板";
                    data.Rows.Add(drDefault2);
                }
                lookUpEdit.Properties.DataSource = data;
                // Selecting row 0 makes ID 1 the starting template, matching the text Load builds.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 数据校验
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // IsMobilePhone requires exactly 11 characters starting with "1", so only 11-character
            // inputs pass these combined checks.
            if (string.IsNullOrEmpty(txtReceiveMobile.Text.Trim()) || txtReceiveMobile.Text.Trim().Length < 11 || txtReceiveMobile.Text.Trim().Length > 15 || this.IsMobilePhone(txtReceiveMobile.Text.Trim()) == false)
            {
                CommonUI.ShowNoticeMessageBox("手机号不符合规则！");
                return;
            }
            // An empty box or "95000" skips the format checks; the empty case is rejected below
            // only for users who are not head, area or regional.
            if (txtStationTelephone.Text.Trim() != "" && txtStationTelephone.Text.Trim() != "95000")
            {
                // Accepted if either the mobile pattern or the looser telephone pattern matches.
                if (this.IsMobilePhone(txtStationTelephone.Text.Trim()) == false && this.IsValidTelephone(txtStationTelephone.Text.Trim()) == false)
                {
                    CommonUI.ShowNoticeMessageBox("网点客服电话格式不正确，请输入正确的电话！");
                    return;
                }
                // This range covers the common CJK ideographs, so any Chinese character in the
                // number is rejected.
                const string pattern = "[一-龥]";
                if (Regex.IsMatch(txtStationTelephone.Text.Trim(), pattern))
                {
                    CommonUI.ShowNoticeMessageBox("网点客服电话格式不正确，请输入正确的电话！");
                    return;
                }
            }
            // Users outside the head, area and regional types must supply a station number of 1 to
            // 20 characters after trimming.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE)
            {
                if (!string.IsNullOrEmpty(txtStationTelephone.Text.Trim()))
                {

                    if (txtStationTelephone.Text.Trim().Length > 20)
                    {
                        CommonUI.ShowNoticeMessageBox("网点客服电话不能超过20个字符!");
                        return;
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("网点客服电话不能为空!");
                    return;
                }
            }
            if (txtSendMessageContent.Text.Trim() == "")
            {
                CommonUI.ShowNoticeMessageBox("短信内容不能为空");
                return;
            }
            // Checks the untrimmed length in UTF-16 characters, unlike the empty check above,
            // which trims.
            if (txtSendMessageContent.Text.Length > 200)
            {
                CommonUI.ShowNoticeMessageBox("短信内容不能超过200个字!");
                return;
            }

            try
            {
                AuthUserToken authUserToken = new AuthUserToken();
                authUserToken.LoginName = AuthManager.AuthUserInfo.LoginName;
                authUserToken.UserName = AuthManager.AuthUserInfo.UserName;
                authUserToken.StationId = AuthManager.AuthUserInfo.StationId;
                authUserToken.StationType = AuthManager.AuthUserInfo.StationType;
                authUserToken.StationName = AuthManager.AuthUserInfo.StationName;

                SmsMessageRequestInfo requestInfo = new SmsMessageRequestInfo();
                requestInfo.AuthUserToken = authUserToken;
                requestInfo.businessType = "SMS0160";
                requestInfo.contentSend = txtSendMessageContent.Text.Trim();
                // Without complaint info, customerName and ComplaintId are left unset on the
                // request.
                if (ComplaintProblemInfo != null)
                {
                    requestInfo.customerName = ComplaintProblemInfo.CustomerName;
                    requestInfo.ComplaintId = ComplaintProblemInfo.Id;
                }
                requestInfo.phoneNumber = txtReceiveMobile.Text.Trim();
                requestInfo.WaybillNo = WaybillNo;
                // Template IDs map to MessageModelType values: 1 to "3", 2 to "4", 3 to "6".
                // Template 1 sends three parameters, e.g. waybill, "14时5分", station number.
                if ((int)cbbMessageModelType.EditValue == 1)
                {
                    IList<string> list = new List<string>();
                    list.Add(WaybillNo);
                    list.Add(DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分");
                    list.Add(StationServeTel);
                    requestInfo.ParamsList = list;
                    requestInfo.MessageModelType = "3";
                }
                // Template 2 sends only the waybill and the station number.
                if ((int)cbbMessageModelType.EditValue == 2)
                {
                    IList<string> list = new List<string>();
                    list.Add(WaybillNo);
                   
                    list.Add(StationServeTel);
                    requestInfo.ParamsList = list;
                    requestInfo.MessageModelType = "4";
                }
                // Template 3 sends the whole typed text as its only parameter.
                if ((int)cbbMessageModelType.EditValue == 3)
                {
                    IList<string> list = new List<string>();
                    list.Add(txtSendMessageContent.Text.Trim());
                    requestInfo.ParamsList = list;
                    requestInfo.MessageModelType = "6";
                }
                // The selected template ID is passed alongside the request.
                ComplaintNetHelper.SendTaoBaoComplaintMessage(requestInfo, (int)cbbMessageModelType.EditValue);
            }
            catch (Exception ex)
            {
                // On a failed send the dialog stays open and DialogResult is not set.
                CommonUI.HandleUIException(ex);
                return;
            }

            // Reached only after validation and the send both succeed; setting DialogResult closes
            // a modal dialog with OK.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        ///  取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 验证手机格式
        /// </summary>
        /// <returns></returns>
        private bool IsMobilePhone(string phone)
        {
            // Matches "1", one character from the bracket class, then nine digits, e.g.
            // "13812345678" passes.
            string pattern = @"^1[3|4|5|7|8|6|9][\d]{9}$";
            return Regex.IsMatch(phone, pattern);
        }
        /// <summary>
        /// 验证固话号码
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsTelephone(string phone)
        {
            string pattern = @"^(,)?(\d{3,4}-)?\d{7,8}(-)?(\d{0,5})(,)?$";
            return Regex.IsMatch(phone, pattern);
        }
        /// <summary>
        /// 验证固话+手机
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsValidTelephone(string phone)
        {
            // The anchors bind only to the first and last alternatives, so the pattern matches any
            // string that starts with whitespace, contains a comma or digit, or ends with "-";
            // e.g. "0571-88888888" matches.
            string pattern = @"^(\s)+|(,)+|(\d)+|(-)+$";
            return Regex.IsMatch(phone, pattern);
        }

        private void cbbMessageModelType_EditValueChanged(object sender, EventArgs e)
        {
            // Ensures a non-empty number is inserted into the template text built below.
            if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "")
            {
                StationServeTel = "95000";
            }
            // Templates 1 and 2 are generated text and are locked against editing.
            if ((int)cbbMessageModelType.EditValue == 1)
            {
                txtSendMessageContent.Properties.ReadOnly = true;
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择星河物流，关于您投诉的单号:【" + WaybillNo + "】客服人员" + System.DateTime.Now.Hour + "时" + System.DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";

            }
            if ((int)cbbMessageModelType.EditValue == 2)
            {
                txtSendMessageContent.Properties.ReadOnly = true;
                txtSendMessageContent.Text = "尊敬的客户您好！您反馈的单号【" + WaybillNo + "】,后续有任何问题请联系我【" + StationServeTel + "】,小星竭尽全力为您服务，感谢您对我们客服工作的支持，祝您生活愉快！";
            }
            // For head, area and regional users, template 3 unlocks the box and clears it for free
            // text. For other users, an empty or "95000" number triggers the station lookup;
            // assigning the station box's Text runs txtStationTelephone_EditValueChanged when the
            // value changes, and that handler rebuilds the template text with the new number.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
            {
                if ((int)cbbMessageModelType.EditValue == 3)
                {
                    txtSendMessageContent.Properties.ReadOnly = false;
                    txtSendMessageContent.Text = "";
                }
            }
            else
            {
                if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "" || StationServeTel == "95000")
                {
                    IxlavikBdStationInfo ixlavikBdStationInfo = ComplaintNetHelper.FindStationPhone(AuthManager.AuthUserInfo.StationId);
                    if (ixlavikBdStationInfo != null)
                    {
                        txtStationTelephone.Text = ixlavikBdStationInfo.ServeTel;
                        StationServeTel = ixlavikBdStationInfo.ServeTel;
                    }
                    else
                    {
                        txtStationTelephone.Text = "95000";
                        StationServeTel = "95000";
                    }
                }
            }
        }

        private void txtStationTelephone_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the shared number in step with the box so the confirm parameters match what
            // the text shows.
            StationServeTel = txtStationTelephone.Text.Trim();
            // Template 3 text is typed by the user and is left untouched here.
            if ((int)cbbMessageModelType.EditValue == 1)
            {
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择星河物流，关于您投诉的单号:【" + WaybillNo + "】客服人员" + System.DateTime.Now.Hour + "时" + System.DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";
            }
            if ((int)cbbMessageModelType.EditValue == 2)
            {
                txtSendMessageContent.Text = "尊敬的客户您好！您反馈的单号【" + WaybillNo + "】,后续有任何问题请联系我【" + StationServeTel + "】,小星竭尽全力为您服务，感谢您对我们客服工作的支持，祝您生活愉快！";
            }
        }
    }
}
