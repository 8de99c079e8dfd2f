/*
 * Lists the urge records for one application and lets the user reply to one of them. The caller
 * sets ApplyId, and optionally LiabilityStationCode, before showing the form. Load fetches the
 * urges through AoCommonHelper and filters them by station on the client. A reply posts the
 * focused row, with its new text, to the configured service and closes the form with OK on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI.StationLiability
{
    /// <summary>
    /// 督办处理：查看责任网点的督办并回复
    /// </summary>
    public partial class FrmUrgeHandle : FrmBase
    {
        /// <summary>
        /// The base address is read once per instance. The reply path is appended directly, so the
        /// configured address must end with a path separator.
        /// </summary>
        private readonly string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

        /// <summary>
        /// 申请单编号
        /// </summary>
        public string ApplyId { get; set; }

        /// <summary>
        /// 责任网点（为空时显示全部督办）
        /// </summary>
        public string LiabilityStationCode { get; set; }

        public FrmUrgeHandle()
        {
            InitializeComponent();
        }

        private void FrmUrgeHandle_Load(object sender, EventArgs e)
        {
            IList<AoUrgeInfo> list = new AoCommonHelper().GetUrgeInfosByLiaId(null, ApplyId);
            // The filter is skipped when the list is null or no station is set, so the grid shows
            // either every urge returned or nothing.
            if (list != null && !string.IsNullOrEmpty(LiabilityStationCode))
            {
                list = list.Where(u => u.LiabilityStationCode == LiabilityStationCode).ToList();
            }
            gcUrge.DataSource = list;
        }

        /// <summary>
        /// 回复选中的督办
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            try
            {
                // This is null when no row is focused, including when the list is empty, and that
                // case shows the selection notice.
                AoUrgeInfo urge = gvUrge.GetFocusedRow() as AoUrgeInfo;
                if (urge == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择督办！");
                    return;
                }
                if (string.IsNullOrEmpty(txtReplyContent.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请填写回复内容！");
                    return;
                }
                // The reply text is written onto the bound row object itself, so that object keeps
                // the new text even if the request that follows fails.
                urge.ReplyContent = txtReplyContent.Text.Trim();
                var body = EncryptHttpHelper.OpenHttpRequest<DataBody<object>, AoUrgeInfo>(strUrl + "arbitrageUrge/reply", urge);
                // The reply counts as successful only when message is exactly "success". A null
                // body or any other message shows the failure notice and leaves the dialog open.
                if (body == null || body.message != "success")
                {
                    CommonUI.ShowNoticeMessageBox("回复督办失败！");
                    return;
                }
                CommonUI.ShowNoticeMessageBox("督办回复成功，请及时关注仲裁处理进度！");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Request or conversion errors are reported here, and the dialog stays open.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
