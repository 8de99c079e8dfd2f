/*
 * Client-side gateway for the CRM statistics reports. Every public method except ExCusCallRank
 * packages its arguments and passes them to one IStatisticsService operation through
 * ServiceInvoker.Invoke, tags the call with the CRM module name, and returns the service result
 * unchanged. Paged queries wrap the page index, page size and criterion in a new PageCriterion
 * with a fixed sort column and direction per report. Unpaged queries send the criterion as it is,
 * and imports send row lists and return the service's integer results. The complaint quantity and
 * rank queries first call SetCriterionDate to fill in the month-on-month and year-on-year windows.
 * Callers get the object only through the shared Instance property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.Statistics.Dao
{
    /// <summary>
    /// CRM模块统计报表数据获取
    /// </summary>
    public class StatisticsDao
    {
        /// <summary>
        /// The constructor is private, so outside code cannot create instances and must use
        /// Instance.
        /// </summary>
        private StatisticsDao() { }

        /// <summary>
        /// Holds the one shared object. It stays null until Instance is first read, then keeps that
        /// object for as long as the static field lives.
        /// </summary>
        private static StatisticsDao _instance;

        /// <summary>
        /// Creates the shared object on the first read and returns the same reference on every
        /// later read. The class has no instance fields, so the object carries no per-caller state
        /// between calls.
        /// </summary>
        public static StatisticsDao Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new StatisticsDao();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Sends all configuration rows in one remote call and returns the service's integer list
        /// as received. Any meaning of those integers is decided by the service, not here.
        /// </summary>
        public IList<int> ImportBusinessConfig(IList<BusinessConfigInfo> businessConfig)
        {
            // The lambda receives the service proxy that ServiceInvoker supplies. The second
            // argument tags the call with the CRM module, as every remote call in this class does.
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportBusinessConfig(businessConfig), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// Same single-call import pattern, for city area rows.
        /// </summary>
        public IList<int> ImportCityArea(IList<BCityAreaInfo> cityAreas)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportCityArea(cityAreas), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// Forwards the complaint target rows in one call and passes the returned integers straight
        /// back.
        /// </summary>
        public IList<int> ImportComplaintsTarget(IList<ComplaintsTargetInfo> cityAreas)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportComplaintsTarget(cityAreas), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 当月完工统计
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<EndQuantityInfo> RetrieveEndQuantityPerday(int pageIndex, int pageSize, EndQuantityCriterion criterion)
        {
            // Builds a new page request for each call. Page index and size go through untouched,
            // and the request asks for COMPLETE_TIME ascending, so rows come back oldest
            // completion first.
            var pageCriterion = new PageCriterion<EndQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "COMPLETE_TIME",
                OrderType = OrderType.Asc
            };
            // Sent to the per-day paged operation. The per-month method below sends an identical
            // request to a different operation.
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<EndQuantityInfo>>(service => service.FindEndQuantityPagePerday(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// Unpaged overload. It sends only the criterion, so the service returns the whole per-day
        /// result and this side requests no sort order.
        /// </summary>
        public IList<EndQuantityInfo> RetrieveEndQuantityPerday(EndQuantityCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<EndQuantityInfo>>(service => service.FindEndQuantityPerday(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 当月完工统计
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<EndQuantityInfo> RetrieveEndQuantityPerMonth(int pageIndex, int pageSize, EndQuantityCriterion criterion)
        {
            // Same page request and sort as the per-day version. Only the service operation called
            // afterward differs.
            var pageCriterion = new PageCriterion<EndQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "COMPLETE_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<EndQuantityInfo>>(service => service.FindEndQuantityPagePerMonth(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// Unpaged per-month overload. The criterion goes out alone and the whole list comes back.
        /// </summary>
        public IList<EndQuantityInfo> RetrieveEndQuantityPerMonth(EndQuantityCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<EndQuantityInfo>>(service => service.FindEndQuantityPerMonth(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Import for call records. It returns the service's integer list unchanged, like the
        /// answer import that follows.
        /// </summary>
        public IList<int> ImportCallQuantity(IList<CallQuantityInfo> callQuantitys)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportCallQuantity(callQuantitys), C5.Common.ModuleName.CRM);
        }
        public IList<int> ImportAnswerQuantity(IList<AnswerQuantityInfo> answerQuantitys)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportAnswerQuantity(answerQuantitys), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 话务统计-按来电时间
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<CallQuantityInfo> RetrieveCallQuantityPage(int pageIndex, int pageSize, CallQuantityCriterion criterion)
        {
            // Call-quantity pages are requested in ascending CALL_DATE order.
            var pageCriterion = new PageCriterion<CallQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "CALL_DATE",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<CallQuantityInfo>>(service => service.FindCallQuantityPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 通话记录统计-单页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<AnswerQuantityInfo> RetrieveAnswerQuantityPage(int pageIndex, int pageSize, AnswerQuantityCriterion criterion)
        {
            // Answer-quantity pages are requested in ascending TALKING_TIME order. The grouped
            // paged variant further down sends the same sort to a different operation.
            var pageCriterion = new PageCriterion<AnswerQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "TALKING_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<AnswerQuantityInfo>>(service => service.FindAnswerQuantityPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 话务统计-按来电时间
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<CallQuantityInfo> RetrieveCallQuantity(CallQuantityCriterion criterion)
        {
            // Unpaged call-quantity query. The criterion is sent as given and no sort is
            // requested.
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<CallQuantityInfo>>(service => service.FindCallQuantity(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 通话记录统计-综合
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<AnswerQuantityInfo> RetrieveAnswerQuantity(AnswerQuantityCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<AnswerQuantityInfo>>(service => service.FindAnswerQuantity(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 通话记录统计-按坐席分组
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<AnswerQuantityInfo> RetrieveAnswerQuantityByGroup(AnswerQuantityCriterion criterion)
        {
            // Grouped unpaged query. The grouping is done by the service operation; this method
            // only forwards the criterion.
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<AnswerQuantityInfo>>(service => service.FindAnswerQuantityByGroup(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 通话记录统计-单页-分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<AnswerQuantityInfo> RetrieveAnswerQuantityPageByGroup(int pageIndex, int pageSize, AnswerQuantityCriterion criterion)
        {
            // Same page request as RetrieveAnswerQuantityPage, including the TALKING_TIME
            // ascending sort. Only the service operation differs.
            var pageCriterion = new PageCriterion<AnswerQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "TALKING_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<AnswerQuantityInfo>>(service => service.FindAnswerQuantityPageByGroup(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 通话记录对比统计
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<AnswerQuantityCompareInfo> RetrieveAnswerQuantityComparePage(int pageIndex, int pageSize, AnswerQuantityCriterion criterion)
        {
            // Unlike the other page requests here, this one sets no OrderField or OrderType. The
            // request carries whatever defaults PageCriterion has, and any ordering is left to the
            // service.
            var pageCriterion = new PageCriterion<AnswerQuantityCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
            };
            // Returns compare rows (AnswerQuantityCompareInfo) even though it takes the same
            // criterion type as the plain answer-quantity queries.
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<AnswerQuantityCompareInfo>>(service => service.FindAnswerQuantityComparePage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 投诉建议整体情况-总部
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForAll(ComplaintQuantityCriterion criterion)
        {
            // Must run before the remote call because it writes the comparison windows into the
            // criterion that the service receives. It throws when CurrentStartDate has no value,
            // because it reads .Value.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForAll(criterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// 投诉建议整体情况-网点
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForManageArea(ComplaintQuantityCriterion criterion)
        {
            // Same date preparation as the headquarters query. Only the grouping level of the
            // service operation changes.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForManageArea(criterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// 投诉建议整体情况-转运中心
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForTransferCenter(ComplaintQuantityCriterion criterion)
        {
            // Comparison windows are filled in first, then the transfer-center operation is called
            // with the same criterion object.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForTransferCenter(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        ///  投诉建议整体情况-分公司
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForBranch(ComplaintQuantityCriterion criterion)
        {
            // Branch-level variant. The same date preparation runs before the call, so it has the
            // same requirement that CurrentStartDate is set.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForBranch(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 投诉建议整体情况-省
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForProvince(ComplaintQuantityCriterion criterion)
        {
            // Province-level variant with the same preparation step.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForProvince(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 投诉建议整体情况-市
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintQuantityInfo> RetrieveComplaintQuantityForCity(ComplaintQuantityCriterion criterion)
        {
            // City-level variant with the same preparation step.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintQuantityInfo>>(service => service.FindComplaintQuantityForCity(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Derives two month-long comparison windows from CurrentStartDate alone, each ending one
        /// millisecond before the next period would start. CurrentEndDate is not read, so the
        /// windows are the same whatever end date the caller chose. If CurrentStartDate is null,
        /// Nullable.Value throws InvalidOperationException before any field is written. The four
        /// fields are overwritten on every call, so running it twice on the same criterion gives
        /// the same result.
        /// </summary>
        private void SetCriterionDate(ComplaintQuantityCriterion criterion)
        {
            // Month-on-month start is one calendar month before the current start. A start at
            // midnight on the first of month M gives midnight on the first of month M-1. AddMonths
            // clamps the day, so a start on day 31 following a 30-day month lands on day 30.
            criterion.MoMStartDate = criterion.CurrentStartDate.Value.AddMonths(-1);
            // Month-on-month end is one millisecond before the current start, so the earlier
            // window closes exactly where the current one opens, with no overlap. For a start at
            // midnight on the first, this is 23:59:59.999 on the last day of the previous month.
            criterion.MoMEndDate = criterion.CurrentStartDate.Value.AddMilliseconds(-1);

            // Year-on-year start is the same day and time one year earlier. AddYears clamps a
            // leap-day start to the day before in a non-leap year.
            criterion.YoYStartDate = criterion.CurrentStartDate.Value.AddYears(-1);
            // Goes back one year, forward one month, then back one millisecond, giving the last
            // instant of the month-long window that begins at YoYStartDate. A start at midnight on
            // the first of month M yields 23:59:59.999 on the last day of month M one year
            // earlier.
            criterion.YoYEndDate = criterion.CurrentStartDate.Value.AddYears(-1).AddMonths(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// 投诉建议排名情况-总部
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintRankInfo> RetrieveComplaintRankForAll(ComplaintQuantityCriterion criterion)
        {
            // The rank query uses the same comparison windows as the quantity queries, filled in
            // before the call.
            SetCriterionDate(criterion);
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintRankInfo>>(service => service.FindComplaintRankForAll(criterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// 投诉建议变动情况
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintIncreaseInfo> RetrieveComplaintIncrease(ComplaintIncreaseCriterion criterion)
        {
            // No date preparation here. ComplaintIncreaseCriterion is a different type and is sent
            // exactly as given.
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintIncreaseInfo>>(service => service.FindComplaintIncrease(criterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// 投诉建议达标情况
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintTargetCompareInfo> RetrieveTargetCompare(ComplaintTargetCompareCriterion criterion)
        {
            // The target comparison criterion is also sent unchanged, with no derived windows.
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<ComplaintTargetCompareInfo>>(service => service.FindTargetCompare(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// QQ reception import. It returns the service's integer list as received.
        /// </summary>
        public IList<int> ImportQQReceive(IList<QQReceiveInfo> list)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportQQReceive(list), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// QQ reception pages are requested in ascending RECEPTION_TIME order.
        /// </summary>
        public PageData<QQReceiveInfo> RetrieveQQReceivePage(int pageIndex, int pageSize, QQReceiveCriterion criterion)
        {
            var pageCriterion = new PageCriterion<QQReceiveCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "RECEPTION_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<QQReceiveInfo>>(service => service.FindQQReceivePage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Unpaged QQ reception query. The criterion goes out alone and the full list is returned.
        /// </summary>
        public IList<QQReceiveInfo> RetrieveQQReceive(QQReceiveCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<QQReceiveInfo>>(service => service.FindQQReceive(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// QQ traffic import, same single-call pattern as the other list imports.
        /// </summary>
        public IList<int> ImportQQTraffic(IList<QQTrafficInfo> list)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IList<int>>(service => service.ImportQQTraffic(list), C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// Ordered by ACCESS_TIME ascending, the same column name that the business traffic pages
        /// use.
        /// </summary>
        public PageData<QQTrafficInfo> RetrieveQQTrafficPage(int pageIndex, int pageSize, QQTrafficCriterion criterion)
        {
            var pageCriterion = new PageCriterion<QQTrafficCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ACCESS_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<QQTrafficInfo>>(service => service.FindQQTrafficPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// Unpaged QQ traffic query, returning the full list for the criterion.
        /// </summary>
        public IList<QQTrafficInfo> RetrieveQQTraffic(QQTrafficCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<QQTrafficInfo>>(service => service.FindQQTraffic(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// This import and the other business imports return a dictionary of integer pairs instead
        /// of a list. Keys and values come from the service unchanged.
        /// </summary>
        public IDictionary<int, int> ImportBusinessReception(IList<BusinessReceptionInfo> list)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IDictionary<int, int>>(service => service.ImportBusinessReception(list), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// Business reception pages are requested in ascending SESSION_TIME order.
        /// </summary>
        public PageData<BusinessReceptionInfo> RetrieveBusinessReceptionPage(int pageIndex, int pageSize, BusinessReceptionCriterion criterion)
        {
            var pageCriterion = new PageCriterion<BusinessReceptionCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "SESSION_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<BusinessReceptionInfo>>(service => service.FindBusinessReceptionPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Unpaged business reception query with no sort requested from this side.
        /// </summary>
        public IList<BusinessReceptionInfo> RetrieveBusinessReception(BusinessReceptionCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<BusinessReceptionInfo>>(service => service.FindBusinessReception(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Business traffic import. It returns the service's integer dictionary as received.
        /// </summary>
        public IDictionary<int, int> ImportBusinessTraffic(IList<BusinessTrafficInfo> list)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IDictionary<int, int>>(service => service.ImportBusinessTraffic(list), C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// Business traffic pages are requested in ascending ACCESS_TIME order.
        /// </summary>
        public PageData<BusinessTrafficInfo> RetrieveBusinessTrafficPage(int pageIndex, int pageSize, BusinessTrafficCriterion criterion)
        {
            var pageCriterion = new PageCriterion<BusinessTrafficCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ACCESS_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<BusinessTrafficInfo>>(service => service.FindBusinessTrafficPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }
        /// <summary>
        /// Unpaged business traffic query.
        /// </summary>
        public IList<BusinessTrafficInfo> RetrieveBusinessTraffic(BusinessTrafficCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<BusinessTrafficInfo>>(service => service.FindBusinessTraffic(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Takes the same criterion type and returns the same row type as
        /// RetrieveBusinessReception, but calls the separate statistics operation.
        /// </summary>
        public IList<BusinessReceptionInfo> RetrieveBusinessReceptionStatistics(BusinessReceptionCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<BusinessReceptionInfo>>(service => service.FindBusinessReceptionStatistics(criterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 统计汇总表-本级
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="cycleConditions"></param>
        /// <returns>{C5.CRM.Client.Statistics.Reports.ComplaintSummaryReport.RetrieveDataComplaintSummaryForManage}</returns>
        public DataSet FindComplaintSummaryAllForManage(DateTime startTime, DateTime endTime, string cycleConditions) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.FindComplaintSummaryAllForManage(startTime, endTime, cycleConditions), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 统计汇总表-下级
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="cycleConditions"></param>
        /// <returns>{C5.CRM.Client.Statistics.Reports.ComplaintSummaryReport.RetrieveDataPostalForManage}</returns>
        public DataSet FindPostalStatisticsForManage(DateTime startTime, DateTime endTime, string cycleConditions) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.FindPostalStatisticsForManage(startTime, endTime, cycleConditions), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 统计topN
        /// </summary>
        /// <returns></returns>
        public DataSet FindStatisticsTopForManage(DateTime startTime, DateTime endTime, ComplaintType complaintType, StatisticsType statisticsType, int isContainsHead) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.FindStatisticsTopForManage(startTime, endTime, complaintType, statisticsType, isContainsHead), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// A DataSet serves as the criterion alongside the time range and complaint type. It is
        /// handed to the service as is, and the detail rows come back as another DataSet.
        /// </summary>
        public DataSet FindStatisticsTopForManageMingXi(DataSet criterion, DateTime startTime, DateTime endTime, ComplaintType complaintType, int isContainsHead) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.FindStatisticsTopForManageMingXi(criterion, startTime, endTime, complaintType, isContainsHead), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// Arguments are forwarded in the order the service method takes them. Unlike
        /// FindStatisticsTopForManage, isContainsHead comes before statisticsType, and the
        /// complaint type is a plain int instead of ComplaintType, so callers must follow this
        /// signature.
        /// </summary>
        public DataSet ComplaintCaseStatistics(DateTime startTime,DateTime endTime,int isContainsHead, StatisticsType statisticsType,int conplaintType, int bigProblemId) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintCaseStatistics(startTime, endTime, isContainsHead, statisticsType, conplaintType,bigProblemId), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// Sends only the time range and isContainsHead. The result is the raw DataSet built by the
        /// service.
        /// </summary>
        public DataSet ComplaintsOfStatistical(DateTime startTime, DateTime endTime, int isContainsHead) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintsOfStatistical(startTime, endTime, isContainsHead), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 按责任部门统计投诉量
        /// </summary>
        /// <param name="statisticsDetailCriterion">条件查询</param>
        /// <param name="loginStation">登录机构编码</param>
        /// <param name="loginType">登录机构类型</param>
        /// <returns></returns>
        public DataSet ComplaintByDuty(CrmStatisticsDetailCriterion statisticsDetailCriterion,string loginType,string loginStation) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintByDuty(statisticsDetailCriterion, loginType, loginStation), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 按上报机构统计投诉量
        /// </summary>
        /// <param name="statisticsDetailCriterion">条件查询</param>
        /// <param name="loginStation">登录机构编码</param>
        /// <param name="loginType">登录机构类型</param>
        /// <returns></returns>
        public DataSet ComplaintBySendStation(CrmStatisticsDetailCriterion statisticsDetailCriterion,string loginType,string loginStation) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintBySendStation(statisticsDetailCriterion,loginType,loginStation), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 按责任机构统计投诉及时率
        /// </summary>
        /// <param name="statisticsDetailCriterion">条件查询</param>
        /// <param name="loginStation">登录机构编码</param>
        /// <param name="loginType">登录机构类型</param>
        /// <returns></returns>
        public DataTable ComplaintRateByDutyStation(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType, string loginStation) { return ServiceInvoker.Invoke<IStatisticsService, DataTable>(service => service.ComplaintRateByDutyStation(statisticsDetailCriterion, loginType, loginStation), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 投诉及时率
        /// </summary>
        /// <param name="statisticsDetailCriterion">条件查询</param>
        /// <param name="loginStation">登录机构编码</param>
        /// <param name="loginType">登录机构类型</param>
        /// <returns></returns>
        public CrmStatisticsDetailInfo TimelyResponseRate(CrmStatisticsDetailCriterion statisticsDetailCriterion, string loginType,string loginStation,int statisticsType) { return ServiceInvoker.Invoke<IStatisticsService, CrmStatisticsDetailInfo>(service => service.TimelyResponseRate(statisticsDetailCriterion, loginType, loginStation, statisticsType), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// Business comments import. Like the other business imports, it returns the service's
        /// integer dictionary.
        /// </summary>
        public IDictionary<int, int> ImportBusinessComments(IList<BusinessCommentsInfo> list)
        {
            return ServiceInvoker.Invoke<IStatisticsService, IDictionary<int, int>>(service => service.ImportBusinessComments(list), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// Comment pages are requested in ascending BUSINTESS_TIME order. The column string is
        /// passed to the service verbatim.
        /// </summary>
        public PageData<BusinessCommentsInfo> RetrieveBusinessCommentsPage(int pageIndex, int pageSize, BusinessCommentsCriterion criterion)
        {
            var pageCriterion = new PageCriterion<BusinessCommentsCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "BUSINTESS_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<BusinessCommentsInfo>>(service => service.RetrieveBusinessCommentsPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// Unpaged comments query. The criterion is forwarded to the service operation of the same
        /// name.
        /// </summary>
        public IList<BusinessCommentsInfo> RetrieveBusinessComments(BusinessCommentsCriterion criterion)
        {
            var data = ServiceInvoker.Invoke<IStatisticsService, IList<BusinessCommentsInfo>>(service => service.RetrieveBusinessComments(criterion), C5.Common.ModuleName.CRM);
            return data;
        }


        /// <summary>
        /// 分页查询-运单统计
        /// </summary>
        /// <param name="criterion">条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>PageData<OrderStatisticsInfo></returns>
        public PageData<OrderStatisticsInfo> OrderStatisticsPage(int pageIndex, int pageSize, OrderStatisticsCriterion criterion)
        {
            // One of only two page requests in descending order: ORDERCOUNT descending, so the
            // first page holds the rows with the largest counts.
            var pageCriterion = new PageCriterion<OrderStatisticsCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ORDERCOUNT",
                OrderType = OrderType.Desc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<OrderStatisticsInfo>>(service => service.OrderStatisticsPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 分页查询-网点಼单率
        /// </summary>
        /// <param name="criterion">条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>PageData<StationOrderRateInfo></returns>
        public PageData<StationOrderRateInfo> StationOrderRataPage(int pageIndex, int pageSize, StationOrderRateCriterion criterion)
        {
            // Descending ORDER_COUNT, so rows with the most orders come first. Page index and size
            // pass through unchanged.
            var pageCriterion = new PageCriterion<StationOrderRateCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ORDER_COUNT",
                OrderType = OrderType.Desc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<StationOrderRateInfo>>(service => service.StationOrderRatePage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 网点登记统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public DataSet StationRegisteStatistics(DateTime startTime, DateTime endTime, int isInclude, List<String> list, int? orgType)
        {
            // The station code list and the nullable orgType are forwarded as given, so a null
            // orgType reaches the service as null.
            DataSet data = ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.StationRegisteStatistics(startTime, endTime, isInclude, list, orgType), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 分页查询-客户回访排名
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<CusCallRankInfo> FindCusCallPage(int pageIndex, int pageSize, CusCallRankCriterion criterion)
        {

            // Callback ranking pages are requested in ascending COMPLETE_TIME order, the same
            // column as the completion reports.
            var pageCriterion = new PageCriterion<CusCallRankCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "COMPLETE_TIME",
                OrderType = OrderType.Asc
            };
            var data = ServiceInvoker.Invoke<IStatisticsService, PageData<CusCallRankInfo>>(service => service.FindCusCallPage(pageCriterion), C5.Common.ModuleName.CRM);
            return data;
        }

        /// <summary>
        /// 导出-网点客户回访排名
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<CusCallRankInfo> ExCusCallRank(CusCallRankCriterion criterion)
        {
            // The first of two separate remote calls with the same criterion. The station ranking
            // rows it returns are the list this method hands back.
            var sendCusCall = SendStationCusCallRank(criterion);
            // Region rows are used only as a source of CallTotal values copied onto the station
            // rows.
            var region = FindRegionCusCall(criterion);
            // The station list is iterated directly, so this relies on the first call returning a
            // list rather than null.
            foreach (var mr in sendCusCall)
            {
                // A null or empty region list leaves every station row exactly as the service
                // returned it.
                if (region != null && region.Count > 0)
                {
                    // Each station row scans the whole region list with no early exit. When
                    // several region rows share a station code, the last one's CallTotal wins, and
                    // the work grows as station rows times region rows.
                    for (int i = 0; i < region.Count; i++)
                    {
                        // Rows are paired by equal RM_StationCode. A station row with no matching
                        // region row keeps its own CallTotal.
                        if (mr.RM_StationCode == region[i].RM_StationCode)
                        {
                            // Overwrites the station row in place. With station rows A (CallTotal
                            // 5) and B (CallTotal 7) and one region row B (CallTotal 40), A stays
                            // 5 and B becomes 40.
                            mr.CallTotal = region[i].CallTotal;
                        }
                    }
                }
            }
            // Returns the list object from the first call, with its rows modified in place.
            return sendCusCall;
        }

        /// <summary>
        /// 网点客户回访排名
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<CusCallRankInfo> SendStationCusCallRank(CusCallRankCriterion criterion)
        {
            // Plain forwarding call. Unlike ExCusCallRank, it returns station rows without any
            // region CallTotal merged in.
            return ServiceInvoker.Invoke<IStatisticsService, IList<CusCallRankInfo>>(service => service.SendStationCusCallRank(criterion), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 区域客户回访排名
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<CusCallRankInfo> FindRegionCusCall(CusCallRankCriterion criterion)
        {
            // Region ranking rows as the service returns them. ExCusCallRank also uses this as its
            // CallTotal source.
            return ServiceInvoker.Invoke<IStatisticsService, IList<CusCallRankInfo>>(service => service.FindRegionCusCall(criterion), C5.Common.ModuleName.CRM);
        }


        /// <summary>
        /// 回访及时率
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IList<StationTimelyResponseRateInfo> FindResponseRate(StationTimelyResponseRateCriterion param)
        {
            // The three timeliness queries share StationTimelyResponseRateCriterion and
            // StationTimelyResponseRateInfo, and each goes to its own service operation with the
            // criterion unchanged.
            return ServiceInvoker.Invoke<IStatisticsService, IList<StationTimelyResponseRateInfo>>(server => server.FindResponseRate(param), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 回复及时率
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IList<StationTimelyResponseRateInfo> FindReplyRate(StationTimelyResponseRateCriterion param)
        {
            // Reply timeliness query, same shape as the response-rate query above.
            return ServiceInvoker.Invoke<IStatisticsService, IList<StationTimelyResponseRateInfo>>(server => server.FindReplyRate(param), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 按完工时间统计 与 按投诉时间统计
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IList<StationTimelyResponseRateInfo> FindCompletedRate(StationTimelyResponseRateCriterion param)
        {
            // Completion rate query. The criterion decides what it covers; this method only
            // forwards it.
            return ServiceInvoker.Invoke<IStatisticsService, IList<StationTimelyResponseRateInfo>>(server => server.FindCompletedRate(param), C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 投诉转化率统计
        /// </summary>
        /// <param name="conversionRateCriterion">查询条件</param>
        /// <returns></returns>
        public DataTable ComplaintConversionRate(ComplaintConversionRateCriterion conversionRateCriterion) { return ServiceInvoker.Invoke<IStatisticsService, DataTable>(service => service.ComplaintConversionRate(conversionRateCriterion), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 电话满意度分页查询服务
        /// </summary>
        /// <param name="statisticsDetailCriterion">查询条件</param>
        /// <returns></returns>
        public string FindPageComplaintCallOut(string statisticsDetailCriterion) { return ServiceInvoker.Invoke<IStatisticsService, string>(service => service.FindPageComplaintCallOut(statisticsDetailCriterion), C5.Common.ModuleName.CRM); }
        /// <summary>
        /// 电话满意度查询服务
        /// </summary>
        /// <param name="statisticsDetailCriterion">查询条件</param>
        /// <returns></returns>
        public string FindComplaintCallOut(CrmStatisticsDetailCriterion statisticsDetailCriterion) { return ServiceInvoker.Invoke<IStatisticsService, string>(service => service.FindComplaintCallOutDetail(statisticsDetailCriterion), C5.Common.ModuleName.CRM); }
        /// <summary>
        /// 电话满意度统计详情服务
        /// </summary>
        /// <param name="statisticsDetailCriterion">查询条件</param>
        /// <returns></returns>
        public DataSet ComplaintCallOutStatistics(CrmStatisticsDetailCriterion statisticsDetailCriterion) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintCallOutStatistics(statisticsDetailCriterion), C5.Common.ModuleName.CRM); }

        /// <summary>
        /// 按分公司统计满意度信息
        /// </summary>
        /// <param name="statisticsDetailCriterion">查询条件</param>
        public DataSet ComplaintCallOutByBranch(CrmStatisticsDetailCriterion statisticsDetailCriterion) { return ServiceInvoker.Invoke<IStatisticsService, DataSet>(service => service.ComplaintCallOutByBranch(statisticsDetailCriterion), C5.Common.ModuleName.CRM); }
    }

}
