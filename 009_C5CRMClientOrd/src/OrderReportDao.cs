/*
 * Client-side access point for order report queries: one shared instance forwards each criterion
 * to the remote order service through ServiceInvoker, tagged with the CRM module name, and hands
 * back the list the service returns.
 */
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;

namespace C5.CRM.Client.Ord
{
    public class OrderReportDao
    {
        private static OrderReportDao _instance;
        /// <summary>
        /// Created on the first read and reused for every later read.
        /// </summary>
        public static OrderReportDao Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new OrderReportDao();
                }
                return _instance;
            }
        }

        public IList<OrderReportInfo> FindDelayPenalty(OrderReportCriterion criterion)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<ICalderenOrderService, IList<OrderReportInfo>>(service =>
              service.FindDelayPenalty(criterion), C5.Common.ModuleName.CRM);
        }
        public IList<OrderReportInfo> FindReport(OrderReportCriterion criterion)
        {
            return null;
        }
        /// <summary>
        /// Same call path as FindDelayPenalty, but invokes the service's FindDelayPenaltyAll
        /// operation.
        /// </summary>
        public IList<OrderReportInfo> FindDelayPenaltyAll(OrderReportCriterion criterion)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<ICalderenOrderService, IList<OrderReportInfo>>(service =>
              service.FindDelayPenaltyAll(criterion)
              , C5.Common.ModuleName.CRM);
        }
    }
}
