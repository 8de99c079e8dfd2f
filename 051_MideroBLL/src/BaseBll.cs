/*
 * Holds service endpoint values and shared message strings for the client business classes, and
 * resolves service addresses from configuration. Each instance copies its endpoint fields from
 * LHSystemData when constructed, then the constructor stores the MideroService address in Address.
 * GetServiceAddress and GetAddress report lookup failures through CommonUI and return a fallback
 * instead of throwing. HandleException rethrows login-timeout errors and turns an inner "(401)"
 * failure into that same login-timeout error. Any other exception is handed back to the caller.
 */
using Midero.Entity;
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;

namespace Midero.BLL
{
    /// <summary>
    /// Base for the client business classes. Every constructor call resolves the MideroService
    /// address, so a missing key shows a UI error each time an instance is created.
    /// </summary>
    public class BaseBll
    {
        /// <summary>
        /// HandleException searches exception messages for this text to recognise an expired or
        /// missing login.
        /// </summary>
        protected static string ErrorMessage = "你尚未登录或登录已经超时，请重新登录！";
        /// <summary>
        /// Matched only against an inner exception's message, where an HTTP 401 failure is expected
        /// to surface.
        /// </summary>
        protected static string ErrorReward = "(401) 未经授权。";
        protected static string RewardStatus = "0";
        protected static string SuccessString = "success";
        protected static string RewardAddress = "SanctionSystem"; //制裁接口地址key
        protected static string CusProfit = "CusProfit"; //结转接口地址key
        protected static string ExportService = "ExportService";
        protected static string FeeStandard = "FeeStandard"; //收费标准接口地址key


        public string Address = "";

        /// <summary>
        /// Field initializers run for every new instance, so these values are read from
        /// LHSystemData at construction time.
        /// </summary>
        public string LhCodServer = LHSystemData.LhCodServer;
        public string BillServer = LHSystemData.BillServer;

        public string MideroDownloadService = LHSystemData.MideroDownloadService;
        public string MideroAdjustService = LHSystemData.MideroAdjustService;
        public string MideroAuthService = LHSystemData.MideroAuthService;
        public string MideroBillService = LHSystemData.MideroBillService;
        public string MideroDeliveryService = LHSystemData.MideroDeliveryService;
        public string MideroService = LHSystemData.MideroService;
        public string ExpressInformationService = LHSystemData.ExpressInformationService;
        public string InMonitor = LHSystemData.InMonitor;
        public string FrontOpData = LHSystemData.FrontOpData;
        public string FrontOpIssue = LHSystemData.FrontOpIssue;

        public BaseBll()
        {
            try
            {
                Address = GetServiceAddress(this.MideroService);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        protected readonly string MenuAddress = "AuthMenu";
        protected readonly string ReportAddress = "BusinessReportService";


        /// <summary>
        /// Returns the Par_value of the parameter found for key. It returns null when the lookup
        /// finds nothing, or when the lookup throws, in which case the error is shown first.
        /// </summary>
        public string GetAddress(string key)
        {
            try
            {
                return LHSystemData.SingleParamsByRange(key)?.Par_value;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// For example, an outer message containing ErrorMessage is rethrown as is. An inner
        /// message containing "(401) 未经授权。" becomes a new Exception carrying ErrorMessage. Anything
        /// else is returned without being thrown.
        /// </summary>
        protected Exception HandleException(Exception ex)
        {
            if (ex.Message.Contains(BaseBll.ErrorMessage))
            {
                throw ex;
            }
            else
            {
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.Contains(BaseBll.ErrorReward))
                    {
                        throw new Exception(BaseBll.ErrorMessage);
                    }

                }
            }
            return ex;
        }


        /// <summary>
        /// The "不存在" exception is thrown inside its own try, so a missing or empty entry shows a UI
        /// error and yields "" rather than propagating to the caller.
        /// </summary>
        public string GetServiceAddress(string addressKey)
        {
            try
            {
                string address = ServiceConfigs.GetServiceElement(addressKey)?.ServiceAddress;
                if (string.IsNullOrEmpty(address))
                {
                    throw new Exception("错误：" + addressKey + "不存在");
                }
                return address;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }
        }

    }
}
