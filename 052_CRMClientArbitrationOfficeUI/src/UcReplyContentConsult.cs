/*
 * Loads the consult replies for one application from the ArbitrationOffice service and shows them
 * in the read-only grid. The two-argument SetValue sends the query, then passes the list to the
 * three-argument overload, which only binds it, so callers already holding replies can skip the
 * request.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 协商回复内容
    /// </summary>
    public partial class UcReplyContentConsult : UcBaseControl
    {
        public UcReplyContentConsult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按申请单编号查询协商回复
        /// </summary>
        public void SetValue(string applyId, string wayNo)
        {
            try
            {
                // Stays null unless the response has status "0" and data, so a failed query binds
                // null and the grid shows no rows.
                List<ReplyContentInfo> replies = null;
                ReplyContentCriterion criterion = new ReplyContentCriterion();
                criterion.ApplyID = applyId;
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress + "arbitrageConsult/queryConsultReply";
                BodyResponse<DataBody<ReplyContentInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<ReplyContentInfo>, ReplyContentCriterion>(url, criterion);
                if (result != null && result.status == "0" && result.Data != null)
                {
                    replies = result.Data.items;
                }
                SetValue(applyId, wayNo, replies);
            }
            catch (Exception ex)
            {
                // An exception here skips the binding, so the grid keeps whatever rows it showed
                // before.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 显示已查询的协商回复
        /// </summary>
        public void SetValue(string applyId, string wayNo, List<ReplyContentInfo> replies)
        {
            gcReply.DataSource = replies;
        }
    }
}
