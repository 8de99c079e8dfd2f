/*
 * Fetches complaint and consultation records from a remote CRM service over encrypted HTTP. The
 * constructor reads the service base address into url. Each of the four query methods posts the
 * same criterion type to its own path under that address, unwraps the response envelope and
 * returns its Data. Errors never reach the caller as exceptions: they go to the shared UI
 * exception handler and the method returns null.
 */
using DevExpress.Data;
using System;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    public class ComplaintConsultBll
    {
        /// <summary>
        /// Base service address set by the constructor and put in front of every request path; it
        /// is public, so reassigning it sends later calls elsewhere.
        /// </summary>
        public string url;

        //*获取投诉举报资料
        public NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> GetComplaintData(ComplaintConcentratedAreaCriterion criterion)
        {
            try
            {
                // Posts the criterion to the paged endpoint and reads the reply as an envelope
                // carrying NewPageData of ComplaintProblemInfo.
                var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>, ComplaintConcentratedAreaCriterion>(url + "/ComplaintConsult/GetComplaintData", criterion);
                if (response != null)
                {
                    // Status is compared as text, so only the exact string "200" counts as
                    // success.
                    if (response.status == "200")
                    {
                        return response.Data;
                    }
                    else
                    {
                        // A non-200 reply with a message becomes an exception so the catch below
                        // shows it to the user; a non-200 reply with an empty message falls
                        // through to the final return null without any notice.
                        if (!string.IsNullOrEmpty(response.message))
                        {
                            throw new Exception(response.message);
                        }
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Catches both request errors and the message exception thrown above; the shared
                // handler notifies the user and the method returns null instead of rethrowing.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            return null;
        }

        //*获取投诉举报资料
        public DataBody<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> GetComplaintDataNew(ComplaintConcentratedAreaCriterion criterion)
        {
            try
            {
                // Same flow as GetComplaintData, but against the GetComplaintDataNew endpoint and
                // unwrapping a DataBody envelope instead of NewPageData.
                var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<DataBody<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>, ComplaintConcentratedAreaCriterion>(url + "/ComplaintConsult/GetComplaintDataNew", criterion);
                if (response != null)
                {
                    if (response.status == "200")
                    {
                        return response.Data;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(response.message))
                        {
                            throw new Exception(response.message);
                        }
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            return null;
        }

        //*获取电子运单投诉举报资料
        public NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintDataInfo> GetEportComplaintData(ComplaintConcentratedAreaCriterion criterion)
        {
            try
            {
                var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintDataInfo>, ComplaintConcentratedAreaCriterion>(url + "/ComplaintConsult/GetEportComplaintData", criterion);
                // Unlike the two methods above, a non-200 status is dropped without raising its
                // message, so the caller gets null and the user sees nothing.
                if (response == null || response.status != "200")
                {
                    return null;
                }
                return response.Data;

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            return null;
        }
        //*获取疑难件咨询问题数据
        public NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo> GetAdvisoryComplaintData(ComplaintConcentratedAreaCriterion criterion)
        {
            try
            {
                // Uses the same criterion and result types as GetComplaintData but its own
                // endpoint, and returns null on failure the same quiet way as
                // GetEportComplaintData.
                var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NORRAREL.Framework.Client.DataAccess.NewPageData<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>, ComplaintConcentratedAreaCriterion>(url + "/ComplaintConsult/GetAdvisoryComplaintData", criterion);
                if (response == null || response.status != "200")
                {
                    return null;
                }
                return response.Data;

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            return null;
        }
        public ComplaintConsultBll()
        {
            // Reads the CRM.CommonService entry from the service configuration; every query
            // depends on this, because url is null until it runs.
            url = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("CRM.CommonService").ServiceAddress;
        }
    }
}
