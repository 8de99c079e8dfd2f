/*
 * Shows a dialog in which a complaint handler picks an SMS template, enters the customer's mobile
 * and the station service phone, previews the message and sends it. Load fills the template list,
 * copies CustomerTel into the mobile box, and settles StationServeTel: HEAD, MANAGE_AREA and
 * REGION_MANAGE stations get the fixed value 4000000000, and other stations get it from a station
 * lookup. StationServeTel is state shared by every handler: the phone box writes it, and the
 * template and phone handlers rebuild the preview from it. On Confirm the inputs are validated,
 * and an SmsMessageRequestInfo is built from the selected template ID and passed to
 * ComplaintNetHelper.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComplaintSendMessage : FrmBase
    {
        /// <summary>
        /// Set by the caller before showing the dialog; inserted into every preview text and into
        /// the template parameters sent on Confirm.
        /// </summary>
        public string WaybillNo { get; set; }
        public string ComplaintId { get; set; }
        /// <summary>
        /// Copied into the receive-mobile box during Load, so it replaces any number given to the
        /// one-argument constructor.
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// A caller may preset this. Load keeps a preset value only for stations outside the three
        /// management types, and only when it is neither empty nor 4000000000; otherwise Load
        /// recomputes it.
        /// </summary>
        public string StationServeTel { get; set; }
        /// <summary>
        /// Optional; when null the request goes out without customerName and ComplaintId.
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo = null;

        public FrmComplaintSendMessage()
        {
            InitializeComponent();
        }

        public FrmComplaintSendMessage(string tel)
        {
            InitializeComponent();
            // Load runs after this and sets the same box from CustomerTel, so this value stays
            // only until the form loads.
            txtReceiveMobile.Text = tel;
        }

        private void FrmComplaintSendMessage_Load(object sender, EventArgs e)
        {
            try
            {
                txtSendMessageContent.Properties.ReadOnly=true;
                // Must run before the station phone box is set below, because that box's
                // EditValueChanged handler casts cbbMessageModelType.EditValue to int.
                // InitMessageModelType selects row 0, so EditValue is already 1 at that point.
                InitMessageModelType(cbbMessageModelType);
                txtReceiveMobile.Text = CustomerTel;
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD ||
                        NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA ||
                        NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                {
                    // Management stations use the fixed number and skip the station lookup.
                    txtStationTelephone.Text = "4000000000";
                    StationServeTel = "4000000000";
                }
                else
                {
                    // An empty value or the default 4000000000 both count as "not set" and trigger
                    // a lookup by the user's StationId.
                    if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "" || StationServeTel == "4000000000")
                    {
                        var result = ComplaintNetHelper.FindStationPhone(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
                        if (result != null)
                        {
                            txtStationTelephone.Text = result.ServeTel;
                            StationServeTel = result.ServeTel;
                        }
                        else
                        {
                            // A null lookup result falls back to the default so the preview never
                            // shows an empty phone.
                            txtStationTelephone.Text = "4000000000";
                            StationServeTel = "4000000000";
                        }
                    }
                    else
                    {
                        // Assigning Text here raises txtStationTelephone_EditValueChanged, which
                        // writes the trimmed text back into StationServeTel.
                        txtStationTelephone.Text = StationServeTel;
                    }
                }
                // Writes the template-1 preview, which matches the first row selected by
                // InitMessageModelType.
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择示例速递，关于您投诉的单号:【" + WaybillNo + "】客服人员" + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 初始化短信类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public void InitMessageModelType(LookUpEdit lookUpEdit)
        {
            // Cleared first so that a failure inside the try leaves the editor without a list
            // rather than with a half-built one.
            lookUpEdit.Properties.DataSource = null;
            try
            {
                lookUpEdit.Properties.Columns.Clear();
                var lookUpColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                lookUpColumnInfo.FieldName = "NAME";
                lookUpColumnInfo.Caption = "";
                lookUpEdit.Properties.Columns.Add(lookUpColumnInfo);
                lookUpEdit.Properties.DisplayMember = "NAME";
                // ID is what EditValue returns; the handlers and btnConfirm_Click cast it to int
                // and compare it with 1, 2 and 3.
                lookUpEdit.Properties.ValueMember = "ID"; ;
                DataTable ds = new DataTable();
                ds.Columns.Add(new DataColumn("ID", typeof(int)));
                ds.Columns.Add(new DataColumn("NAME", typeof(string)));
                DataRow row = ds.NewRow();
                row["ID"] = 1;
                row["NAME"] = "联系电话多次不接听（关机、忙线）";
                ds.Rows.Add(row);
                DataRow row1 = ds.NewRow();
                row1["ID"] = 2;
                row1["NAME"] = "投诉工单专属客服回访短信";
                ds.Rows.Add(row1);
                // Row 3, the free-text template, exists only for the three management station
                // types, so other users can never select ID 3.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || 
                    NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA||
                     NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                {
                    DataRow row2 = ds.NewRow();
                    row2["ID"] = 3;
                    row2["NAME"] = "投诉自定义短信模板";
                    ds.Rows.Add(row2);
                }
                lookUpEdit.Properties.DataSource = ds;
                // Selecting the first row makes EditValue 1, which the code reading EditValue
                // relies on.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The trimmed mobile must be 11 to 15 characters long and must also pass
            // IsMobilePhone. Because that pattern allows exactly 11 characters, only 11-character
            // input gets through.
            if (!string.IsNullOrEmpty(txtReceiveMobile.Text.Trim()) && txtReceiveMobile.Text.Trim().Length >= 11 && txtReceiveMobile.Text.Trim().Length <= 15
                && IsMobilePhone(txtReceiveMobile.Text.Trim()))
            {
                // Format checks are skipped for an empty phone and for the default 4000000000.
                // Whether an empty phone is allowed is decided further down by station type.
                if (txtStationTelephone.Text.Trim() != "" && txtStationTelephone.Text.Trim()!="4000000000")
                {
                    if (IsMobilePhone(txtStationTelephone.Text.Trim()) == false && IsValidTelephone(txtStationTelephone.Text.Trim()) == false)
                    {
                        CommonUI.ShowNoticeMessageBox("网点客服电话格式不正确，请输入正确的电话！");
                        return;
                    }

                    // Rejects a phone containing any character in the CJK ideograph range 一 to 龥,
                    // even if the earlier check passed.
                    string pattern4 = "[一-龥]";
                    bool isMatch4 = Regex.IsMatch(txtStationTelephone.Text.Trim(), pattern4);
                    if (isMatch4)
                    {
                        CommonUI.ShowNoticeMessageBox("网点客服电话格式不正确，请输入正确的电话！");
                        return;
                    }
                }

                // For stations outside the three management types the phone is required and must
                // be at most 20 characters; management stations may send with it empty.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD &&
                NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA &&
                NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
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

                // Emptiness is tested on the trimmed text and the 200 limit on the raw text. The
                // request body sent below is the trimmed text.
                if (txtSendMessageContent.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("短信内容不能为空");
                    return;
                }
                else if (txtSendMessageContent.Text.Length>200)
                {
                    CommonUI.ShowNoticeMessageBox("短信内容不能超过200个字!");
                    return;
                }
                else
                {
                    try
                    {
                        AuthUserToken authUserToken = new AuthUserToken();
                        authUserToken.LoginName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                        authUserToken.UserName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                        authUserToken.StationId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                        authUserToken.StationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
                        authUserToken.StationName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName;

                        SmsMessageRequestInfo smsMessageRequest = new SmsMessageRequestInfo();
                        smsMessageRequest.AuthUserToken = authUserToken;
                        // Every request uses the same business type code, whichever template is
                        // chosen; the template is told apart by MessageModelType.
                        smsMessageRequest.businessType = "SMS0160";
                        smsMessageRequest.contentSend = txtSendMessageContent.Text.Trim();
                        if (ComplaintProblemInfo != null)
                        {
                            smsMessageRequest.customerName = ComplaintProblemInfo.CustomerName;
                            smsMessageRequest.ComplaintId = ComplaintProblemInfo.Id;
                        }

                        smsMessageRequest.phoneNumber = txtReceiveMobile.Text.Trim();
                        smsMessageRequest.WaybillNo = WaybillNo;
                        // Template 1 sends three parameters, in the same order as they appear in
                        // its preview text. The time is taken again here, without zero padding: at
                        // 9:05 it becomes "9时5分". It can therefore differ from the time shown in
                        // the preview if minutes passed.
                        if ((int)cbbMessageModelType.EditValue == 1)
                        {
                            IList<string> Params = new List<string>();
                            Params.Add(this.WaybillNo);
                            Params.Add(DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分");
                            Params.Add(StationServeTel);
                            smsMessageRequest.MessageModelType = "1";
                            smsMessageRequest.ParamsList = Params;
                        }
                        // Template 2 sends only the waybill number and the station phone, the two
                        // values in its preview.
                        if ((int)cbbMessageModelType.EditValue == 2)
                        {
                            IList<string> Params = new List<string>();
                            Params.Add(this.WaybillNo);
                            Params.Add(StationServeTel);
                            smsMessageRequest.ParamsList = Params;
                            smsMessageRequest.MessageModelType = "2";
                        }

                        // Template 3 sends the whole typed text as its single parameter, with
                        // MessageModelType "5" rather than "3".
                        if ((int)cbbMessageModelType.EditValue == 3)
                        {
                            IList<string> Params = new List<string>();
                            Params.Add(txtSendMessageContent.Text.Trim());
                            smsMessageRequest.ParamsList = Params;
                            smsMessageRequest.MessageModelType = "5";

                        }
                        // The raw template ID is passed as well as the request; any exception is
                        // shown by the catch, and the dialog stays open.
                        ComplaintNetHelper.SendGeneralComplaintMessage(smsMessageRequest, (int)cbbMessageModelType.EditValue);
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                    // The dialog closes with OK only when the send did not throw; a failed send
                    // returns from the catch above and leaves the dialog open.
                    this.DialogResult = DialogResult.OK;
                }

            }
            else
            {
                // Also reached when the mobile is empty or has the wrong length, not only when the
                // pattern fails.
                CommonUI.ShowNoticeMessageBox("手机号不符合规则！");
                return;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 使用正则表达式判断手机号

        /// <summary>
        /// 使用正则表达式判断手机号
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsMobilePhone(string phone)
        {
            // Matches exactly 11 characters: a leading 1, one character from the bracket class,
            // then nine digits.
            string pattern = @"^1[3|4|5|7|8|6|9][\d]{9}$";
            return Regex.IsMatch(phone, pattern);

        }
        /// <summary>
        /// 网点客服电话验证
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsValidTelephone(string phone)
        {
            string pattern = @"^(\s)+|(,)+|(\d)+|(-)+$";
            return Regex.IsMatch(phone, pattern);

        }
        /// <summary>
        /// 使用正则表达式判断座机号，座机格式只支持英文输入，不支持中文（例如：0512-88888888）
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsTelephone(string phone)
        {
            string pattern = @"^(,)?(\d{3,4}-)?\d{7,8}(-)?(\d{0,5})(,)?$";
            return Regex.IsMatch(phone, pattern);

        }


        #endregion

        /// <summary>
        /// Runs whenever the template changes, including the first selection made in
        /// InitMessageModelType during Load.
        /// </summary>
        private void cbbMessageModelType_EditValueChanged(object sender, EventArgs e)
        {
            if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "")
            {
                // An empty phone becomes 4000000000 here. For non-management stations, the check
                // further down then treats that value as unset and looks the station phone up.
                StationServeTel = "4000000000";
            }
            if ((int)cbbMessageModelType.EditValue == 1)
            {
                txtSendMessageContent.Properties.ReadOnly = true;
                // Templates 1 and 2 are fixed texts, so the memo is made read-only; only template
                // 3 unlocks it.
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择示例速递，关于您投诉的单号:【" + WaybillNo + "】客服人员" + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";
            }
            if ((int)cbbMessageModelType.EditValue == 2)
            {
                txtSendMessageContent.Properties.ReadOnly = true;
                txtSendMessageContent.Text = "尊敬的客户您好！您反馈的单号【" + WaybillNo + "】,后续有任何问题请联系我【" + StationServeTel + "】,小例竭尽全力为您服务，感谢您对我们客服工作的支持，祝您生活愉快！";
            }
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD ||
                NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA ||
                NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
            {
                if ((int)cbbMessageModelType.EditValue == 3)
                {
                    txtSendMessageContent.Properties.ReadOnly = false;
                    // Template 3 starts empty and editable; the user types the whole message.
                    txtSendMessageContent.Text = "";
                }
            }
            else
            {
                // The preview built above still uses the old phone. Setting
                // txtStationTelephone.Text below goes through its EditValueChanged handler, which
                // rebuilds the preview with the looked-up number.
                if (StationServeTel == null || string.IsNullOrEmpty(StationServeTel) || StationServeTel == "" || StationServeTel == "4000000000")
                {
                    var result = ComplaintNetHelper.FindStationPhone(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
                    if (result != null)
                    {
                        txtStationTelephone.Text = result.ServeTel;
                        StationServeTel = result.ServeTel;
                    }
                    else
                    {
                        txtStationTelephone.Text = "4000000000";
                        StationServeTel = "4000000000";
                    }
                }
            }
        }

        private void txtStationTelephone_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps StationServeTel equal to the trimmed box text, so the send parameters use what
            // the user typed.
            StationServeTel = txtStationTelephone.Text.Trim();
            // Only templates 1 and 2 are rebuilt; with template 3 the typed text is left unchanged
            // when the phone is edited.
            if ((int)cbbMessageModelType.EditValue == 1)
            {
                txtSendMessageContent.Text = "尊敬的客户，您好！非常感谢您选择示例速递，关于您投诉的单号:【" + WaybillNo + "】客服人员" + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分多次致电联系您处理，但电话仍未接通，稍后我们会再次联系您，若您方便可直接与我联系【" + StationServeTel + "】";
            }
            if ((int)cbbMessageModelType.EditValue == 2)
            {
                txtSendMessageContent.Text = "尊敬的客户您好！您反馈的单号【" + WaybillNo + "】,后续有任何问题请联系我【" + StationServeTel + "】,小例竭尽全力为您服务，感谢您对我们客服工作的支持，祝您生活愉快！";
            }
        }
    }
}
