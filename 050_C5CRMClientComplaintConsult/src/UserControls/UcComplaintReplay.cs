/*
 * Submits a text reply to the complaint held in ComplaintProblemInfo, stamped with the logged-in
 * user's login name, user name and station. The click handler checks the input, builds a
 * ComplaintStationReplayInfo, and passes both objects to the service's Replay. Business failures
 * come back as a returned Exception whose message is shown, while thrown exceptions go to the
 * shared UI handler. The Can* flags are not read anywhere in this class's code.
 */
using System;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉回复：填写回复内容并提交
    /// </summary>
    public partial class UcComplaintReplay : UcBaseControl
    {
        public UcComplaintReplay()
        {
            InitializeComponent();
        }

        /// <summary>可申诉</summary>
        public bool CanAppeal { get; set; }
        /// <summary>可申请结案</summary>
        public bool CanApplyComplete { get; set; }
        /// <summary>可结案</summary>
        public bool CanComplete { get; set; }
        /// <summary>可转网点</summary>
        public bool CanForStation { get; set; }
        /// <summary>可派送网点</summary>
        public bool CanSendStation { get; set; }

        /// <summary>
        /// 回复的投诉
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        private void btnReplay_Click(object sender, EventArgs e)
        {
            try
            {
                // With no complaint bound, the click does nothing and shows no message.
                if (ComplaintProblemInfo == null)
                {
                    return;
                }
                // Whitespace-only text counts as empty; the trimmed text is what gets sent.
                if (string.IsNullOrEmpty(txtReplyContent.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("回复内容不能为空");
                    return;
                }
                var replayInfo = new ComplaintStationReplayInfo
                {
                    ComplaintId = ComplaintProblemInfo.Id,
                    ReplyContent = txtReplyContent.Text.Trim(),
                    ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                    ReplyUserName = AuthManager.AuthUserInfo.UserName,
                    ReplyStationCode = AuthManager.AuthUserInfo.StationId
                };
                // A non-null return value means the reply failed; exceptions thrown by the call
                // are handled in the catch below.
                Exception ex = ServiceInvoker.Invoke<IComplaintConsultService, Exception>(service => service.Replay(ComplaintProblemInfo, replayInfo), ModuleName.CRM);
                if (ex != null)
                {
                    CommonUI.ShowNoticeMessageBox(ex.Message);
                    return;
                }
                // The text is cleared only on success, so after a failed reply the user's text
                // stays for another try.
                txtReplyContent.Text = string.Empty;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
