/*
 * Sends a batch of complaint records to the after-sales service through the encrypted HTTP helper
 * and returns "success" when the reply status is "0". Otherwise it shows the service message and
 * returns null, and any exception goes to the UI handler and also returns null.
 */
using System;
using C5.CRM.Common;
using C5.CRM.Common.Helper;
using C5.CRM.Common.Provider.Entity;
using C5.CRM.Service.Contract.AutoTransferFailEventService;
using C5.CRM.Service.Contract.CustomerService;
using C5.CRM.Service.Contract.IncreValuesService;
using C5.CRM.Service.Contract.ItemRelationService;
using C5.CRM.Service.Contract.MemberInfoService;
using C5.CRM.Service.Contract.UserTransferService;
using C5.CRM.Service.Contracts.CustomerService;
using C5.Mdm.Client.Service.Provide;
using C5.Mdm.Service.Contract.ItemDetailInformationService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.AutoDistribute
{
    public class CrmCommonHelper
    {
        /// <summary>
        /// Read once, when the class is first used; every request URL starts with this configured
        /// address.
        /// </summary>
        private static string hostIp = ServiceConfigs.GetServiceElement("TaoBaoCompalintAssistServiceAddress").ServiceAddress;//售后URL
      
        /// <summary>
        /// 客诉 批量转交到售后
        /// </summary>
        /// <param name="complaintAssistOperaBatchRequest"></param>
        /// <returns></returns>
        public static string ComplaintTurnRecordAssist(ComplaintAssistOperaBatchRequest complaintAssistOperaBatchRequest)
        {
            try
            {

                // The route is appended directly to the configured base address.
                string url= hostIp + "/v2/complaint/assist/turn";

                BodyResponse<string> result = EncryptHttpHelper.OpenHttpRequest<string, ComplaintAssistOperaBatchRequest>(url, complaintAssistOperaBatchRequest);
              
                // A missing reply, or any status other than "0", counts as failure; a message box
                // appears only when a reply came back.
                if (result == null || (result != null && result.status!="0"))
                {
                    if (result != null)
                        CommonUI.ShowNoticeMessageBox(result.message);
                    return null;
                }
                if (result.status == "0")
                {
                    return "success";
                }

                return null;
            }
            catch (Exception e)
            {
                // Callers get null for both an exception and a rejected request, so they cannot
                // tell them apart.
                CommonUI.HandleUIException(e);
                return null;
            }
        }

    }
}
