/*
 * Collects a reply text in a modal dialog. Confirm checks that the memo text is non-blank and
 * within the length limit, then copies it into ReplyContent and sets DialogResult to OK. Cancel
 * sets DialogResult to Cancel without touching ReplyContent. A caller reads ReplyContent once the
 * dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common.Common;
using C5.CRM.Service.Contract.Enum;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common.Service.ComplaintConsult;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.Net;
using System.Linq.Expressions;
using C5.CRM.Client.Common.Service.KefuCenter;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 问题件损坏回复
    /// </summary>
    public partial class FrmExceptionDamageReply : FrmBase
    {
        #region 属性
        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent { get; set; }

        /// <summary>
        /// 问题件站点信息
        /// </summary>
        protected ComplaintStationReplayInfo ComplaintStationReplayInfo { get; set; }

        #endregion 属性

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmExceptionDamageReply()
        {
            InitializeComponent();
        }
        #endregion 构造方法
        void FrmExceptionDamageReply_Load(object sender, EventArgs e)
        {

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            #region 验证
            // Blank or whitespace-only text is rejected here, so the length check below only runs
            // on non-blank input.
            if (string.IsNullOrWhiteSpace(txtReplyContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入回复内容");
                return;
            }
            if (!string.IsNullOrWhiteSpace(txtReplyContent.Text.Trim()))
            {
                // Text over 1000 by UtilityHelper's count is refused and the dialog stays open for
                // editing.
                if (!UtilityHelper.CheckCharLength(txtReplyContent.Text, 1000))
                {
                    CommonUI.ShowNoticeMessageBox("回复内容超过1000字,请重新填写");
                    return;
                }
            }
            #endregion
            // ReplyContent is set before DialogResult, because setting DialogResult ends the modal
            // dialog and the caller reads the property afterward.
            ReplyContent = txtReplyContent.Text;
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
