/*
 * Opens the claim processing form for a claim, either from a known claim id or by finding the
 * newest matching claim for a waybill number. Both paths load the full record with
 * PrePaymentHttpHelper.GetInfoById before showing FrmClaimProcess, and show nothing when no record
 * comes back.
 */
using C5.CRM.Client.PrePayment;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 外部调用助手类
    /// </summary>
    public class OutsideReferenceHelper
    {
        /// <summary>
        /// 根据理赔ID显示理赔详情
        /// </summary>
        /// <param name="id">理赔ID</param>
        /// <param name="type"></param>
        public void ShowClaimForm(string id, string type)
        {
            PrePaymentInfo info = PrePaymentHttpHelper.GetInfoById(new PrePaymentRequestInfo { Id = id });
            if (info != null)
            {
                FrmClaimProcess frm = new FrmClaimProcess(info);
                frm.ShowEdit(info, "fornt");
            }
        }
        /// <summary>
        /// 根据运单号显示理赔窗体
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        public void ShowPrePaymentForm(string waybillNo)
        {
            try
            {
                string id = "";
                PrePaymentRequestInfo req = new PrePaymentRequestInfo();
                req.PageNo = 1;
                req.Limit = 15;
                List<int> states = new List<int>() { 80, 70, 50, 20, 30, 40 };
                req.ClaimStateList = states;
                req.WaybillNo = waybillNo;
                // The query asks for the first page of at most 15 claims for this waybill, limited
                // to the listed state codes.
                PageData<PrePaymentInfo> ge = PrePaymentHttpHelper.SelectQueryListPage(req);
                if (ge != null && ge.DataBody != null && ge.DataBody.Count > 0)
                {
                    // Of the returned page, the claim with the latest CreateTime is chosen; for
                    // example, among three matches, the one created last is chosen.
                    id = ge.DataBody.OrderByDescending(t => t.CreateTime).ToList()[0].Id;
                }
                // When nothing matches, the method returns without showing any form or message.
                if (string.IsNullOrEmpty(id))
                {
                    return;
                }
                // The page entry only supplies the id; the full record is loaded again by that id
                // before the form is opened.
                PrePaymentInfo info = PrePaymentHttpHelper.GetInfoById(new PrePaymentRequestInfo { Id = id });
                if (info != null)
                {
                    var frm = new FrmClaimProcess(info);
                    frm.ShowEdit(info, "fornt");
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }
    }
}
