/*
 * Cancels a pickup order against a remote endpoint and, if the remote side reports success, marks
 * it revoked locally and files a follow-up notice. It also maps district ids to visit codes and
 * posts text to a URL, parsing the JSON reply. CancelOrder builds its body with
 * XMLHelper.CancelOrder, picks the target URL from the order id prefix, and calls the CRM services
 * through ServiceInvoker only after a successful reply. The static members share no state with the
 * instance ones.
 */
using System;
using System.Data;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;
using System.Net;
using System.IO;
using Newtonsoft.Json;

namespace C5.CRM.Client.Ord
{
    public class OrderManager
    {
        private readonly OrderDao orderDao;

        public OrderManager()
        {
            orderDao = new OrderDao();
        }

        /// <summary>
        /// 撤销订单
        /// </summary>
        /// <param name="orderInfo">订单信息</param>
        /// <returns></returns>
        public string CancelOrder(OrderInfo orderInfo)
        {
            // Each URL comes from system settings and defaults to an empty string. The first URL
            // is passed on every branch; only the second varies with the id prefix.
            string calderen_url = C5.Common.Client.SystemData.GetStringValue("CRM_URL_CALDERENJD", "");
            string norrarel_url = C5.Common.Client.SystemData.GetStringValue("CRM_URL_NORRAREL", "");
            string galrebex_url = C5.Common.Client.SystemData.GetStringValue("CRM_URL_GALREBEX", "");
            string qrl_url = C5.Common.Client.SystemData.GetStringValue("CRM_URL_QRL", "");

            ResponseInfo res;
            // Prefix checks run in order and are case-sensitive. "JGBJ001" uses the norrarel URL,
            // "QPJG001" the qrl URL, and any other id the galrebex URL.
            if (orderInfo.Id.StartsWith("JGBJ"))
            {
                res = WebRequserSender.Send<ResponseInfo>(XMLHelper.CancelOrder(orderInfo), calderen_url, norrarel_url);
               
            }
            else if (orderInfo.Id.StartsWith("QPJG"))
            {
                res = WebRequserSender.Send<ResponseInfo>(XMLHelper.CancelOrder(orderInfo), calderen_url, qrl_url);
            }
            else
            {
                res = WebRequserSender.Send<ResponseInfo>(XMLHelper.CancelOrder(orderInfo), calderen_url, galrebex_url);
            }

            // Only the local bookkeeping is guarded. A failure here is logged and swallowed, so
            // the caller still gets the remote result. Because both calls share this block, the
            // notice is skipped when UpdateRevoke throws.
            try
            {
                //如果talk-me撤销成功，更C5订单撤销状态，添加 撤销报告
                if (res.Success)
                {
                    C5OrderInfo info = new C5OrderInfo();
                    info.Id = orderInfo.Id;
                    info.OrderCancelTime = DateTime.Now;
                    info.IsCancelOrder = "1";
                    // The modifying station and user are taken from the signed-in user, not from
                    // the order.
                    info.ModifyOrgCode = AuthManager.AuthUserInfo.StationId;
                    info.ModifyUserCode = AuthManager.AuthUserInfo.UserCode;

                    info.ModifyTime = DateTime.Now;
                    ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.ICalderenOrderService>(service =>
                    {
                        service.UpdateRevoke(info);
                    }, C5.Common.ModuleName.CRM);

                    //撤销成功添加撤销报告
                    AddCancelOrderNotice(orderInfo);
                }
            }
            catch (Exception exc)
            {
                Logger.Write("撤销订单时报错：" + exc.Message);
            }


            // This check sits outside the try block, so "撤销成功" is returned whenever the remote
            // side succeeded, even if the local update failed. Otherwise the remote reason text is
            // passed back unchanged.
            if (res.Success)
            {
                return "撤销成功";
            }
            else
            {
                return res.Reason;
            }
        }

        private void AddCancelOrderNotice(OrderInfo order)
        {
            // Null orders and orders with no accepting org code get no notice.
            if (order == null || string.IsNullOrEmpty(order.AcceptOrgCode))
            {
                return;
            }
            // The order id serves as both complaint id and waybill number. The notice goes to the
            // accepting station and employee, with a deadline 48 hours after creation.
            NoticeInfo noticeInfo = new NoticeInfo()
            {
                Id = Guid.NewGuid().ToString(),
                ComplaintId = order.Id,
                NoticePath = NoticePath.CheckThingStatisticsNotice,

                UserCode = order.AcceptEmpCode,
                StationCode = order.AcceptOrgCode,
                ComplaintTime = DateTime.Now,
                CompleteTime = DateTime.Now.AddHours(48),
                Remark = "揽件已撤销",
                WaybillNo = order.Id //运单号添加
            };
            ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>
               (service =>
               {
                   service.ReportNoticeAdd(noticeInfo);

               }, C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 根据区县编码查找
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string FindDistrictCodeById(string id)
        {
            // Known ids are answered from this fixed table without querying; for example, "440106"
            // returns "010-020".
            switch (id)
            {
                case "440106"://天河
                    return "010-020";

                case "440104"://越秀
                    return "010-010";

                case "440105"://海珠
                    return "010-013";

                case "440103"://荔湾
                    return "010-011";

                case "440112"://黄埔
                    return "010-012";

                case "440114"://花都
                    return "010-014";

                case "440115"://南沙
                    return "010-015";

                case "440184"://从化
                    return "010-016";
            }

            DataTable tb = DistrictService.FindAll();
            if (tb != null)
            {
                DataView dv = new DataView(tb);
                // Single quotes are doubled so the id stays a single RowFilter literal: O'1
                // becomes 'O''1'. A null id filters on the empty string.
                dv.RowFilter = "IDSTR='" + (id ?? "").Replace("'", "''") + "'";

                if (dv.Count > 0)
                {
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        var row = dv.ToTable().Rows[0];
                        if (row != null)
                        {
                            // The first matching row wins. `as string` yields null for DBNull or
                            // non-string values, so callers can get null as well as "".
                            return row["DISTRICT_VISIT_CODE"] as string;
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Posts data with a text/xml content type, follows redirects and waits up to 600000 ms.
        /// The whole reply is parsed as JSON into T. Error statuses surface as a WebException from
        /// GetResponse, which is not caught here.
        /// </summary>
        public static T Send<T>(string data, string url) where T : class
        {
            //创建Web访问对象
            HttpWebRequest myHttpWebRequest = null;
            //Send WebService Request
            myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url) as HttpWebRequest;
            myHttpWebRequest.AllowAutoRedirect = true;
            myHttpWebRequest.Method = "POST";
            myHttpWebRequest.Timeout = 600000;//设置超时时间10分钟
            //Post内容到WebService地址
            myHttpWebRequest.ContentType = "text/xml;";
            //提交订单数据
            using (var sw = new StreamWriter(myHttpWebRequest.GetRequestStream()))
            {
                sw.Write(data);
            }

            //创建返回值对象，并将值序列化为HttpWebResponse
            HttpWebResponse WebResp = (HttpWebResponse)myHttpWebRequest.GetResponse() as HttpWebResponse;

            string ret = "";
            using (StreamReader ResponseStream = new StreamReader(WebResp.GetResponseStream()))
            {
                ret = ResponseStream.ReadToEnd();
            }
            return JsonConvert.DeserializeObject<T>(ret);
        }

    }
}
