/*
 * Submits either a new issue report or a reply to an existing issue for one waybill. The issue id
 * given at construction sets the mode. Without an id, the title says report, the type field stays
 * editable and the post goes to the add endpoint. With an id, the type field is read-only and the
 * post goes to the deal endpoint. Callers can fill the type, content, phone and images through the
 * properties before showing the form.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 问题件快捷回复窗体；没有问题件编号时为新增（上报）问题件
    /// </summary>
    public partial class ReplyIssueForm : FrmBase
    {
        private readonly string waybillNo;

        /// <summary>
        /// Null or empty means report mode; otherwise it is the id of the issue being answered.
        /// </summary>
        private readonly string issueId;

        /// <summary>
        /// 问题类型
        /// </summary>
        public string IssueType { get { return txtIssueType.Text; } set { txtIssueType.Text = value; } }

        /// <summary>
        /// 问题描述 / 回复内容
        /// </summary>
        public string Description { get { return txtContent.Text; } set { txtContent.Text = value; } }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile { get { return txtMobile.Text; } set { txtMobile.Text = value; } }

        /// <summary>
        /// 图片地址
        /// </summary>
        public List<string> Images { get; set; }

        public ReplyIssueForm(string waybillNo, string issueId)
        {
            InitializeComponent();
            this.waybillNo = waybillNo;
            this.issueId = issueId;
            Text = (string.IsNullOrEmpty(issueId) ? "上报问题件【" : "回复问题件【") + waybillNo + "】";
            txtIssueType.ReadOnly = !string.IsNullOrEmpty(issueId);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the content is required; type and phone may be blank, and text made only of
                // white space counts as empty.
                if (string.IsNullOrWhiteSpace(Description))
                {
                    CommonUI.ShowNoticeMessageBox("内容不能为空", txtContent);
                    return;
                }
                // Images is null unless a caller set it. The user code and station code are null
                // when no user is signed in.
                var para = new Dictionary<string, object>
                {
                    { "id", issueId }, { "waybillNo", waybillNo }, { "issueType", IssueType }, { "content", Description },
                    { "mobile", Mobile }, { "images", Images }, { "userCode", AuthManager.AuthUserInfo?.UserCode }, { "orgCode", AuthManager.AuthUserInfo?.StationCode }
                };
                string url = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress + (string.IsNullOrEmpty(issueId) ? "/v1/issue/add" : "/v1/issue/deal");
                var resp = EncryptHttpHelper.OpenHttpRequest<object, Dictionary<string, object>>(url, para);
                // Success means a response whose status is "0". A missing response gives a message
                // with no server detail.
                if (resp == null || resp.status != "0")
                {
                    CommonUI.ShowErrorMessageBox("保存失败" + (resp == null ? "" : ":" + resp.message));
                    return;
                }
                CommonUI.ShowAlertSurcess(FindForm());
                // The form closes only after success, so after a failure the user can edit the
                // fields and submit again.
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
