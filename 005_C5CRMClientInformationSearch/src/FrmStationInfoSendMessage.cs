/*
 * Builds and sends a fixed-template SMS telling a customer a station's name and telephone. The
 * caller sets StationName and StationTel, and optionally the recipient mobile through the
 * constructor, before showing the form. Load copies the two station values into the editors and
 * composes the message text, and the two MouseLeave handlers recompose it after the station fields
 * are edited. Confirm validates the recipient name, mobile, station phone and station name,
 * stopping at the first failure with a notice. It then builds an SmsMessageRequestInfo from the
 * logged-in user and the form fields and sends it, closing with DialogResult.OK only if the send
 * does not throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 网点信息查询_给客户发送短信窗体
    /// </summary>
    public partial class FrmStationInfoSendMessage : FrmBase
    {

        #region 初始化

        public string WaybillNo { set; get; }//运单号

        public string StationName { set; get; }//网点名称

        public string ComplaintId { set; get; }//投诉编号

        public string CustomerTel { set; get; }

        public string StationTel { set; get; }//网点电话

        /// <summary>
        /// Load, Confirm and the MouseLeave handlers read the recipient name from
        /// txtReceiveCustomerName, not from this property.
        /// </summary>
        public string ReceiverCustomerName { set; get; }//收件人姓名

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmStationInfoSendMessage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prefills the recipient mobile; InitializeComponent must run first because it creates
        /// txtReceiveMobile.
        /// </summary>
        public FrmStationInfoSendMessage(string tel)
        {
            this.InitializeComponent();
            txtReceiveMobile.Text = tel;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintSendMessage_Load(object sender, EventArgs e)
        {
            // Exceptions while filling the editors are passed to CommonUI.HandleUIException
            // instead of escaping the Load event.
            try
            {
                //网点名称
                txtStationName.Text = StationName;
                //网点电话
                txtStationTelephone.Text = StationTel;
                //短信内容
                txtSendMessageContent.Text = "尊敬的客户您好！您咨询的" + txtStationName.Text + "电话是" + txtStationTelephone.Text + "，感谢您的支持";
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 点击确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //判断输入的姓名规则是否正确
            if (!string.IsNullOrEmpty(txtReceiveCustomerName.Text))
            {
                // Emptiness is tested on the raw text, length after trimming; a 51-character name
                // is rejected, 50 is accepted.
                if (txtReceiveCustomerName.Text.Trim().Length > 50)
                {
                    CommonUI.ShowNoticeMessageBox("收件人姓名不能超过50个字符!");
                    return;
                }
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("收件人姓名不能为空!");
                return;
            }
           

            //判断读取到的收件人手机号是否正确
            if (!string.IsNullOrEmpty(txtReceiveMobile.Text.Trim())
                && txtReceiveMobile.Text.Trim().Length >= 11 && txtReceiveMobile.Text.Trim().Length <= 15
                && IsMobilePhone(txtReceiveMobile.Text.Trim()) == true)
            {
                // The station phone passes if either pattern matches, e.g. "13812345678" as a
                // mobile or "010-12345678" through the looser digits, spaces, commas and hyphens
                // pattern.
                if (IsMobilePhone(txtStationTelephone.Text.Trim()) || IsValidTelephone(txtStationTelephone.Text.Trim()))
                {
                    //判断输入的网点电话格式是否正确
                    if (!string.IsNullOrEmpty(txtStationTelephone.Text.Trim()))
                    {
                        // Reached only after a format match, so the text is not empty here; the
                        // limit is 20 trimmed characters.
                        if (txtStationTelephone.Text.Trim().Length > 20)
                        {
                            CommonUI.ShowNoticeMessageBox("网点电话不能超过20个字符!");
                            return;
                        }
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("网点电话不能为空!");
                        return;
                    }
                    //判断输入的网点名称是否正确
                    if (!string.IsNullOrEmpty(txtStationName.Text.Trim()))
                    {
                        if (txtStationName.Text.Trim().Length > 50)
                        {
                            CommonUI.ShowNoticeMessageBox("网点名称不能超过50个字符!");
                            return;
                        }
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("网点名称不能为空!");
                        return;
                    }
                    try
                    {
                        //发送短信
                        AuthUserToken authUserToken = new AuthUserToken()
                        {
                            LoginName = AuthManager.AuthUserInfo.LoginName,
                            UserName = AuthManager.AuthUserInfo.UserName,
                            StationId = AuthManager.AuthUserInfo.StationId,
                            StationType = AuthManager.AuthUserInfo.StationType,
                            StationName = AuthManager.AuthUserInfo.StationName
                        };

                        // SMS0160 is the default business type; the branch below may replace it
                        // depending on the user's station type.
                        SmsMessageRequestInfo reqInfo = new SmsMessageRequestInfo()
                        {
                            AuthUserToken = authUserToken,
                            businessType = "SMS0160",
                            interType="C5_CONSULT",
                            contentSend = txtSendMessageContent.Text
                        };
                        //总部、管理区、省区使用另一业务类型
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD
                            || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA
                            || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                        {
                            // Users at HEAD, MANAGE_AREA or REGION_MANAGE stations send with
                            // SMS0170; every other station type keeps SMS0160.
                            reqInfo.businessType = "SMS0170";
                        }

                        reqInfo.customerName = txtReceiveCustomerName.Text.Trim();
                        reqInfo.phoneNumber = txtReceiveMobile.Text.Trim();//[收件人手机号]

                        // The station name is added first and the station telephone second, and
                        // the service receives them in that order.
                        IList<string> paramsList = new List<string>();
                        paramsList.Add(txtStationName.Text.Trim());    //传入网点名称
                        paramsList.Add(txtStationTelephone.Text.Trim());//传入网点电话
                        reqInfo.ParamsList = paramsList;
                        reqInfo.MessageModelType = "8";

                        // Any exception from the send is caught below, so the dialog is never
                        // marked OK when sending fails.
                        ComplaintNetHelper.SendCustomerConsultMessage(reqInfo);
                    }
                    catch (Exception exception)
                    {
                        CommonUI.HandleUIException(exception);
                        // Returning here leaves the form open with its inputs intact, so the user
                        // can retry.
                        return;
                    }
                    //如果保存成功 则返回OK
                    this.DialogResult = DialogResult.OK;
                    // This line runs only when the send completed without throwing.
                    this.Close();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("网点电话格式不正确，请输入正确的电话！");
                }
            }
            else
            {
                // Shown when the mobile is empty, outside 11 to 15 characters after trimming, or
                // fails IsMobilePhone.
                CommonUI.ShowNoticeMessageBox("手机号不符合规则！");
            }
        }
        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so a ShowDialog caller receives Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 判断收件人手机号是否正确
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsMobilePhone(string phone)
        {
            // A match is exactly 11 characters: a 1, one character from the class, then nine
            // digits; "13812345678" matches, "1381234567" does not.
            string str_RegexMobile = "^1[3|4|5|7|8|6|9][\\d]{9}$";        //判断手机号的正则表达式
            return Regex.IsMatch(phone, str_RegexMobile);
        }
        /// <summary>
        /// 判断电话号是否正确
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private bool IsValidTelephone(string phone)
        {
            // One or more digits, whitespace, commas or hyphens make up the whole string;
            // "0755-1234 5678" matches, "0755-12a" and the empty string do not.
            string strRegex = "^(\\s|,|\\d|-)+$";   //判断电话和手机号的正则表达式
            return Regex.IsMatch(phone, strRegex);
        }

        /// <summary>
        /// 鼠标离开网点名称文本框进行校验判空和位数校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStationName_MouseLeave(object sender, EventArgs e)
        {
            // Emptiness is checked on the raw text and length on the trimmed text, matching the
            // rules applied again in btnConfirm_Click.
            if (!string.IsNullOrEmpty(txtStationName.Text))
            {
                if (txtStationName.Text.Trim().Length > 50)
                {
                    CommonUI.ShowNoticeMessageBox("网点名称不能超过50个字符!");
                    // On either failure the message text keeps its previous value.
                    return;
                }
            }
            else
            {
                CommonUI.ShowNoticeMessageBox("网点名称不能为空!");
                return;
            }
            // Rebuilt from the trimmed station name and the untrimmed telephone, the reverse of
            // the trimming in txtStationTelephone_MouseLeave.
            txtSendMessageContent.Text = "尊敬的客户您好！您咨询的" + txtStationName.Text.Trim() + "电话是" + txtStationTelephone.Text + "，感谢您的支持";
        }
        /// <summary>
        /// 鼠标离开网点电话文本框给短信赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStationTelephone_MouseLeave(object sender, EventArgs e)
        {
            //给短信赋值
            txtSendMessageContent.Text = "尊敬的客户您好！您咨询的" + txtStationName.Text + "电话是" + txtStationTelephone.Text.Trim() + "，感谢您的支持";
        }
        #endregion
    }
}
