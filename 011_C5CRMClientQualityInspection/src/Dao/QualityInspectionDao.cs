/*
 * Gives the quality-inspection client one object through which it calls the remote
 * quality-inspection service. Each public method takes its arguments, sometimes packs them into a
 * PageCriterion, and passes a lambda to ServiceInvoker.Invoke, which runs it against
 * IQualityInspectionService under ModuleName.CRM and hands back whatever the service returns.
 * Paged queries share one pattern: the caller's page index, page size and criterion go into a new
 * PageCriterion, and most of them also fix a sort column and direction as strings. The only shared
 * state is the lazily created instance, and no method relies on data left by an earlier call here.
 * Nothing in this class checks arguments or catches exceptions, so nulls, odd page numbers and
 * service errors pass straight through.
 */
using System.Collections.Generic;
using System.Collections;
using NORRAREL.Framework.Client.Net;
using System.Data;
using C5.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;

namespace C5.CRM.Client.QualityInspection.Dao
{
    /// <summary>
    /// Can only be obtained through Instance, because the constructor is private. It holds no
    /// per-instance fields, so every copy would behave the same.
    /// </summary>
    public class QualityInspectionDao
    {
        /// <summary>
        /// Null until Instance is first read. After that, every read returns this same object.
        /// </summary>
        private static QualityInspectionDao _instance;
        private QualityInspectionDao() { }
        public static QualityInspectionDao Instance {
            get
            {
                // Lazy creation: the first read builds the object, and later reads skip this
                // branch and reuse it.
                if (_instance == null)
                {
                    _instance = new QualityInspectionDao();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 查询QualityAmountConfigure 信息
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityAmountConfigurationInfo> FindQualityAmountConfigurationPage(int pageIndex, int pageSize, QualityAmountConfigurationCriterion criterion)
        {
            // Fixes the sort as ConfigurationId descending. OrderField is a plain string, so the
            // compiler checks it against nothing on the service side.
            NORRAREL.Framework.Data.Model.PageCriterion<QualityAmountConfigurationCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<QualityAmountConfigurationCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ConfigurationId",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc

            };
            // The lambda captures pageCriterion1 and is handed to Invoke together with
            // ModuleName.CRM. The PageData it yields is returned unchanged, and no exception from
            // the call is caught here.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityAmountConfigurationInfo>>(service => service.FindQualityAmountConfigurationPage(pageCriterion1), ModuleName.CRM);
        }
        /// <summary>
        /// 新增QualityAmountConfigure 信息
        /// </summary>
        public void QualityAmountConfigurationInsert(QualityAmountConfigurationInfo callQualityInfo)
        {
            // Uses the Invoke overload with a single type argument, which returns nothing. The
            // entity goes to the service exactly as the caller built it, and nothing here sets or
            // checks its fields first.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.QualityAmountConfigurationInsert(callQualityInfo), ModuleName.CRM);
        }



        /// <summary>
        /// 修改QualityAmountConfigure 信息
        /// </summary>
        public void QualityAmountConfigurationUpdate(QualityAmountConfigurationInfo qualityRollCallInfo)
        {
            // Same no-result Invoke pattern as the insert above, so there is no return value here
            // to confirm the change.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.QualityAmountConfigurationUpdate(qualityRollCallInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 根据Id查找QualityAmountConfigure
        /// </summary>
        public QualityAmountConfigurationInfo QualityAmountConfigurationGetByBig(int id)
        {
            // Unlike the other lookups in this class, which take string ids, this one takes an int
            // id.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, QualityAmountConfigurationInfo>(service => service.QualityAmountConfigurationGetByBig(id), ModuleName.CRM);
        }

        /// <summary>
        /// 分页按条件,查询QualityPercentOfPass信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo> FindManagementPercentOfPassPage(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Sets no OrderField or OrderType, so this query keeps whatever defaults PageCriterion
            // has. The same holds for the two other percent-of-pass page queries below, while the
            // other paged methods here fix a sort explicitly.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo>>(service => service.FindManagementPercentOfPassPage(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// Non-paged partner of FindManagementPercentOfPassPage. It takes the criterion with no
        /// page or sort settings and returns an IList rather than PageData.
        /// </summary>
        public IList<QualityPercentOfPassInfo> FindManagementPercentOfPass(CallQualityCriterion obj)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<QualityPercentOfPassInfo>>(service => service.FindManagementPercentOfPass(obj), ModuleName.CRM);
        }


        /// <summary>
        /// 分页按条件,查询QualityPercentOfPass信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo> FindProvPercentOfPassPage(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Built the same way as in FindManagementPercentOfPassPage, again with no sort fields.
            // Only the service method called below differs.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo>>(service => service.FindProvPercentOfPassPage(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// Non-paged partner of FindProvPercentOfPassPage; the criterion is passed directly,
        /// without a PageCriterion wrapper.
        /// </summary>
        public IList<QualityPercentOfPassInfo> FindProvPercentOfPass(CallQualityCriterion obj)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<QualityPercentOfPassInfo>>(service => service.FindProvPercentOfPass(obj), ModuleName.CRM);
        }



        /// <summary>
        /// 获取所有的质检详细
        /// </summary>
        public IList<CallQualityInfo> CallQualityFind(CallQualityCriterion obj)
        {
            // Takes the same criterion type and returns the same element type as Find further
            // down, but forwards to a different service member, CallQualityFind.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<CallQualityInfo>>(service => service.CallQualityFind(obj), ModuleName.CRM);
        }





        /// <summary>
        /// 分页按条件,查询QualityPercentOfPass信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo> FindPercentOfPassPage(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Third percent-of-pass page query built with no sort fields. The criterion is
            // identical to the two above, and only FindPercentOfPassPage is called on the service.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityPercentOfPassInfo>>(service => service.FindPercentOfPassPage(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// List form of FindPercentOfPassPage; the criterion object is forwarded as is.
        /// </summary>
        public IList<QualityPercentOfPassInfo> FindPercentOfPass(CallQualityCriterion obj)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<QualityPercentOfPassInfo>>(service => service.FindPercentOfPass(obj), ModuleName.CRM);
        }



        /// <summary>
        /// 分页按条件,查询CallQuality 信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<CallQualityInfo> FindQuantityPage(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Sorts by QriginalVolume descending. FindQuantityPageArea, FindQuantityPageRegion and
            // FindQuantityPageCenter build this exact criterion and differ only in which service
            // method receives it, so a sort change meant for all four must be made in each.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "QriginalVolume",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<CallQualityInfo>>(service => service.FindQuantityPage(pageCriterion1), ModuleName.CRM);
        }


        /// <summary>
        /// 分页按条件,查询CallQuality 信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<CallQualityInfo> FindQuantityPageArea(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Same QriginalVolume-descending criterion as FindQuantityPage; only the target
            // service method, FindQuantityPageArea, differs.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "QriginalVolume",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<CallQualityInfo>>(service => service.FindQuantityPageArea(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// 分页按条件,查询CallQuality 信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<CallQualityInfo> FindQuantityPageRegion(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Same criterion again, sent to FindQuantityPageRegion on the service.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "QriginalVolume",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<CallQualityInfo>>(service => service.FindQuantityPageRegion(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// 分页按条件,查询CallQuality 信息 
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<CallQualityInfo> FindQuantityPageCenter(int pageIndex, int pageSize, CallQualityCriterion criterion)
        {
            // Same criterion again, sent to FindQuantityPageCenter on the service.
            NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<CallQualityCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "QriginalVolume",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc

            };



            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<CallQualityInfo>>(service => service.FindQuantityPageCenter(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// 新增CallQuality 信息
        /// </summary>
        /// <param name="callQualityInfo">CallQuality </param>
        public void insert(CallQualityInfo callQualityInfo)
        {
            // insert, update, updateScore and delete each take a whole CallQualityInfo and return
            // nothing, so callers get no value back from any of them.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.insert(callQualityInfo), ModuleName.CRM);
        }


        /// <summary>
        /// 分页按条件,查询QualityRollCall信息
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityRollCallInfo> RollCallFindPage(int pageIndex, int pageSize, QualityRollCallCriterion criterion)
        {
            // Sorts roll-call records by RollCallId descending. As with the other OrderField
            // values, the string is not checked at compile time.
            NORRAREL.Framework.Data.Model.PageCriterion<QualityRollCallCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<QualityRollCallCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "RollCallId",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc
            };
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityRollCallInfo>>(service => service.RollCallFindPage(pageCriterion1), ModuleName.CRM);
        }

        /// <summary>
        /// 获取所有的点名记录
        /// </summary>
        public IList<QualityRollCallInfo> RollCallFind(QualityRollCallCriterion obj)
        {
            // Returns an IList with no paging, using the same criterion type as RollCallFindPage.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<QualityRollCallInfo>>(service => service.RollCallFind(obj), ModuleName.CRM);
        }

        /// <summary>
        /// 新增点名记录
        /// </summary>
        public void InsertRollCall(QualityRollCallInfo qualityRollCallInfo)
        {
            // Forwards the roll-call record unchanged through the no-result Invoke overload.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.InsertRollCall(qualityRollCallInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 修改点名记录
        /// </summary>
        public void QualityRollCallUpdate(QualityRollCallInfo qualityRollCallInfo)
        {
            // Sends the whole QualityRollCallInfo. Which of its fields the service writes is not
            // decided in this class.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.QualityRollCallUpdate(qualityRollCallInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 修改CallQuality 信息
        /// </summary>
        /// <param name="callQualityInfo">CallQuality </param>
        public void update(CallQualityInfo callQualityInfo)
        {
            // Sends the full CallQualityInfo to the service's update member.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.update(callQualityInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 修改CallQuality 信息
        /// </summary>
        /// <param name="callQualityInfo">CallQuality </param>
        public void updateScore(CallQualityInfo callQualityInfo)
        {
            // Takes the same CallQualityInfo as update but forwards it to updateScore. Nothing
            // here restricts which fields are sent, so each service member alone decides what it
            // writes.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.updateScore(callQualityInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 查找CallQuality
        /// </summary>
        public CallQualityInfo QualityGetById(string id)
        {
            // The string id is passed through untouched, with no trimming or empty check.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, CallQualityInfo>(service => service.QualityGetById(id), ModuleName.CRM);
        }


        /// <summary>
        /// 查找RollCall
        /// </summary>
        public QualityRollCallInfo RollCallGetById(string id)
        {
            // Same pass-through lookup as QualityGetById, but for roll-call records.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, QualityRollCallInfo>(service => service.RollCallGetById(id), ModuleName.CRM);
        }

        /// <summary>
        /// 删除CallQuality
        /// </summary>
        public void delete(CallQualityInfo callQualityInfo)
        {
            // Hands the whole object to the service rather than only an id, so the caller needs a
            // CallQualityInfo in hand to delete one.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.delete(callQualityInfo), ModuleName.CRM); ;
        }

        //--------------------------------查询专线联系人---------------------------------
        public DataSet FindContactList(string RoadProvid, string RoadCityid, string RoadAreaid, string stationCode)
        {
            // The four strings reach the service in the order RoadProvid, RoadCityid, RoadAreaid,
            // stationCode. All are strings, so swapping two at a call site would still compile.
            // The result is an untyped DataSet, so callers read its tables and columns by name.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, DataSet>(service => service.FindContactList(RoadProvid, RoadCityid, RoadAreaid, stationCode), ModuleName.CRM);
        }

        #region
        /// <summary>
        /// 按条件,查询CallQuality 信息 
        /// </summary>
        public IList<CallQualityInfo> Find(CallQualityCriterion obj)
        {
            // Unpaged query with CallQualityCriterion. It forwards to the service's Find member,
            // not to CallQualityFind.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<CallQualityInfo>>(service => service.Find(obj), ModuleName.CRM);
        }


        /// <summary>
        /// Returns a raw DataSet for the given stationCode, with no shaping or typing done here.
        /// </summary>
        public DataSet TreeNodeConfig(string stationCode)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, DataSet>(service => service.TreeNodeConfig(stationCode), ModuleName.CRM);
        }
        /// <summary>
        /// Another raw DataSet pass-through, keyed by a single string code.
        /// </summary>
        public DataSet BelongToTheSuperior(string code)
        {
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, DataSet>(service => service.BelongToTheSuperior(code), ModuleName.CRM);
        }
        #endregion


        #region  整改报告 — — 信息

        /// <summary>
        /// 根据Id查找整改报告
        /// </summary>
        public QualityRectificationReportInfo RectificationReportGetById(string id)
        {
            // String-id lookup of one rectification report, returned as the service gives it.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, QualityRectificationReportInfo>(service => service.RectificationReportGetById(id), ModuleName.CRM);
        }

        /// <summary>
        /// 新增整改报告信息
        /// </summary>
        public void RectificationReportInsert(QualityRectificationReportInfo qualityRectificationReportInfo)
        {
            // Forwards a new rectification report to the service without touching its fields.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.RectificationReportInsert(qualityRectificationReportInfo), ModuleName.CRM);
        }

        /// <summary>
        /// 修改整改报告
        /// </summary>
        public void RectificationReportUpdate(QualityRectificationReportInfo qualityRectificationReportInfo)
        {
            // Sends the whole report object to the service's RectificationReportUpdate member.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.RectificationReportUpdate(qualityRectificationReportInfo), ModuleName.CRM);
        }
        #endregion


        #region  通知整改表
        /// <summary>
        /// 新增RectificationInformation 信息
        /// </summary>
        public void RectificationInformationInsert(QualityRectificationInformationInfo qualityRectificationInformationInfo)
        {
            // Passes the notice object through the no-result Invoke overload.
            NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService>(service => service.RectificationInformationInsert(qualityRectificationInformationInfo), ModuleName.CRM);
        }
        /// <summary>
        /// 按条件,查询RectificationInformation 信息
        /// </summary>
        public IList<QualityRectificationInformationInfo> RectificationInformationFind(QualityRectificationInformationCriterion obj)
        {
            // Unpaged list query over rectification notices; the criterion goes to the service
            // unchanged.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, IList<QualityRectificationInformationInfo>>(service => service.RectificationInformationFind(obj), ModuleName.CRM);
        }
        #endregion

        #region  主观惩罚 — — 信息

        /// <summary>
        /// 分页按条件,查询QualityCallPenaltyDetails 信息 主观惩罚
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityCallPenaltyDetailsInfo> QualityCallPenaltyDetailsFindPage(int pageIndex, int pageSize, QualityCallPenaltyDetailsCriterion criterion)
        {
            // Sorts penalty details by DetailsId descending. This local is named pageCriterion
            // rather than pageCriterion1, which does not affect the call.
            NORRAREL.Framework.Data.Model.PageCriterion<QualityCallPenaltyDetailsCriterion> pageCriterion = new NORRAREL.Framework.Data.Model.PageCriterion<QualityCallPenaltyDetailsCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "DetailsId",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Desc
            };
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityCallPenaltyDetailsInfo>>(service => service.QualityCallPenaltyDetailsFindPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// 处罚信息
        /// </summary>
        public int UpdatePenaltyAmount(QualityCallPenaltyDetailsInfo obj)
        {
            // Returns whatever int the service gives for a QualityCallPenaltyDetailsInfo; what it
            // means is set on the service side. The compiler picks this overload or the one taking
            // QualityTotalIndexRankInfo by the argument's static type.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, int>(service => service.UpdatePenaltyAmount(obj), ModuleName.CRM);
        }
        #endregion

        #region  专线准点综合指标 — — 信息

        /// <summary>
        /// 分页按条件,查询QualityTotalIndexRank 信息 专线准点综合指标
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityTotalIndexRankInfo> QualityTotalIndexRankFindPage(int pageIndex, int pageSize, QualityTotalIndexRankCriterion criterion)
        {
            // Sorts by SummationPort ascending, one of only two ascending sorts in this class; the
            // other is FindRectificationPageCount.
            NORRAREL.Framework.Data.Model.PageCriterion<QualityTotalIndexRankCriterion> pageCriterion = new NORRAREL.Framework.Data.Model.PageCriterion<QualityTotalIndexRankCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "SummationPort",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Asc
            };
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityTotalIndexRankInfo>>(service => service.QualityTotalIndexRankFindPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// 处罚信息
        /// </summary>
        public int UpdatePenaltyAmount(QualityTotalIndexRankInfo obj)
        {
            // Shares its name with the penalty-details overload above, but forwards to a service
            // member spelled UpdatePenaltyamount. Passing a QualityTotalIndexRankInfo selects this
            // overload, and its int result is returned unchanged.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, int>(service => service.UpdatePenaltyamount(obj), ModuleName.CRM);
        }
        #endregion


        /// <summary>
        /// 根据条件查询质检报告主表和子表(专线专用)(质检报告统计)
        /// </summary>
        public NORRAREL.Framework.Data.Model.PageData<QualityRectificationReportInfo> FindRectificationPageCount(int pageIndex, int pageSize, QualityRectificationReportCriterion criterion)
        {
            // Sorts ascending by ViewHistogram. The page index, page size and criterion are copied
            // straight from the parameters with no range checks.
            NORRAREL.Framework.Data.Model.PageCriterion<QualityRectificationReportCriterion> pageCriterion1 = new NORRAREL.Framework.Data.Model.PageCriterion<QualityRectificationReportCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "ViewHistogram",
                OrderType = NORRAREL.Framework.Data.Model.OrderType.Asc

            };



            // Returns the service's PageData of rectification reports without post-processing.
            return NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IQualityInspectionService, NORRAREL.Framework.Data.Model.PageData<QualityRectificationReportInfo>>(service => service.FindRectificationPageCount(pageCriterion1), ModuleName.CRM);
        }

    }
}
