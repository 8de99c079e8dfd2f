/*
 * Fetches paged order report data for export from the order service, one static method per report:
 * order sheets, order daily report, order feedback, daily collect rate and its detail. Every
 * method follows the same pattern: append a versioned path to hostIp, post the search object
 * through EncryptHttpHelper.OpenHttpRequest, and accept the reply only when status is "0" and Data
 * is present. On acceptance the out parameter gets the total record count and the whole response
 * is returned. On rejection or exception the caller gets null with a count of 0, so it cannot tell
 * an empty result from a failure by the return value alone.
 */
using System;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Common.Model;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Utils;
using C5.CRM.Client.Config;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 导出专用Net类
    /// </summary>
    public class ExportNetHelper
    {  
        /// <summary>
        /// Base address of the order service shared by every method in this class; each request
        /// appends its own "/v1/order/..." path to it.
        /// </summary>
        private static string hostIp = "http://order-service.example:18001/c5-share-order";//订单模块
        #region 揽件监控
        /// <summary>
        /// 揽件监控分页查询
        /// </summary>
        /// <createtime>2022-12-22</createtime>
        /// <param name="pageInfo"></param>
        /// <param name="totalcount"></param>
        /// <returns></returns>
        public static BodyResponse<DataBody<OrderSheetInfo>> FindPageOrderSheetExport(OrderSheetSearchInfo pageInfo, out int totalcount)
        {
            // Assigned before the try so the out parameter has a value on every exit path,
            // including the null returns and the catch.
            totalcount = 0;
            try
            {
                string url = hostIp + "/v1/order/accept/receive/secret/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<OrderSheetInfo>, OrderSheetSearchInfo>(url, pageInfo);
                // Status "0" is treated as success; a null response, any other status or a missing
                // Data body all fall through to null.
                if (result != null && result.status == "0" && result.Data != null)
                {
                    // Convert.ToInt32 turns a null total into 0 and parses a numeric total such as
                    // "125" into 125; a value outside the int range throws OverflowException,
                    // which the catch below turns into a null return.
                    totalcount = Convert.ToInt32(result.Data.total);
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through the shared UI handler and not rethrown, so
                // callers only see null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取订单日报分页数据
        /// </summary>
        /// <param name="pageInfo">条件查询对象</param>
        /// <param name="totalcount">返回总记录数</param>
        /// <returns>所查询的订单日报数据</returns>
        public static BodyResponse<DataBody<OrderReportInfo>> OrderReportExport(OrderReportSearchInfo pageInfo, out int totalcount)
        {
            totalcount = 0;
            try
            {
                // The order daily report uses a path without the "secret" segment that the other
                // four endpoints carry.
                string url = hostIp + "/v1/order/report/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<OrderReportInfo>, OrderReportSearchInfo>(url, pageInfo);
                if (result != null && result.status == "0" && result.Data != null)
                {
                    totalcount = Convert.ToInt32(result.Data.total);
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取订单反馈信息明细报表分页数据
        /// </summary>
        /// <param name="pageInfo">条件查询对象</param>
        /// <param name="totalcount">返回总记录数</param>
        /// <returns>所查询的订单反馈信息明细报表数据</returns>
        public static BodyResponse<DataBody<OrderFeedbackInfo>> OrderFeedbackExport(OrderFeedbackSearchInfo pageInfo, out int totalcount)
        {
            // Same success rule as FindPageOrderSheetExport: status "0" plus non-null Data,
            // otherwise null with totalcount left at 0.
            totalcount = 0;
            try
            {
                string url = hostIp + "/v1/order/feedback/secret/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<OrderFeedbackInfo>, OrderFeedbackSearchInfo>(url, pageInfo);
                if (result != null && result.status == "0" && result.Data != null)
                {
                    totalcount = Convert.ToInt32(result.Data.total);
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取订单揽件率日报表分页数据
        /// </summary>
        /// <param name="pageInfo">条件查询对象</param>
        /// <param name="totalcount">返回总记录数</param>
        /// <returns>所查询的订单揽件率日报表数据</returns>
        public static BodyResponse<DataBody<DailyCollectRateReportInfo>> DailyCollectRateReportExport(DailyCollectRateReportSearchInfo pageInfo, out int totalcount)
        {
            // Same request-and-check pattern, posting the collect-rate search object to the
            // collect getPage path.
            totalcount = 0;
            try
            {
                string url = hostIp + "/v1/order/collect/secret/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<DailyCollectRateReportInfo>, DailyCollectRateReportSearchInfo>(url, pageInfo);
                if (result != null && result.status == "0" && result.Data != null)
                {
                    totalcount = Convert.ToInt32(result.Data.total);
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取订单揽件率日报明细表分页数据
        /// </summary>
        /// <param name="pageInfo">条件查询对象</param>
        /// <param name="totalcount">返回总记录数</param>
        /// <returns>订单揽件率日报明细表分页数据</returns>
        public static BodyResponse<DataBody<DailyCollectRateDetailInfo>> DailyCollectRateDetailExport(DailyCollectRateDetailSearchInfo pageInfo, out int totalcount)
        {
            totalcount = 0;
            try
            {
                // The detail endpoint extends the collect path with "/detail", and its search
                // object carries pageNo and limit for paging.
                string url = hostIp + "/v1/order/collect/secret/detail/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<DailyCollectRateDetailInfo>, DailyCollectRateDetailSearchInfo>(url, pageInfo);
                if (result != null && result.status == "0" && result.Data != null)
                {
                    totalcount = Convert.ToInt32(result.Data.total);
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors here also go to CommonUI.HandleUIException and yield null, matching the
                // other four methods.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }


        #endregion
    }
}
