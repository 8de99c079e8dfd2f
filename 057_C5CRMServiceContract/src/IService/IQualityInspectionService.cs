/*
 * Defines the WCF contract for call quality inspection. It covers querying, creating, updating and
 * deleting call quality records, amount configurations, roll calls, rectification reports, and
 * penalty and ranking data. Paged queries take a PageCriterion wrapping a criterion type and
 * return PageData of the matching model, while unpaged variants take the bare criterion and return
 * an IList. Three operations return an untyped DataSet instead of a model, so the shape of their
 * result is set by the implementation, not by this contract. Every operation declares
 * WcfServiceFault as its fault contract, so an implementation that throws
 * FaultException<WcfServiceFault> reaches clients as a typed fault rather than a generic one.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Parameter;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// Clients and the service host share this interface. Adding, removing or renaming an operation
    /// changes the WCF contract, so client proxies must be regenerated or rebuilt against it.
    /// </summary>
    [ServiceContract]
    public interface IQualityInspectionService
    {

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityAmountConfigurationInfo> FindQualityAmountConfigurationPage(PageCriterion<QualityAmountConfigurationCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void QualityAmountConfigurationInsert(QualityAmountConfigurationInfo amountConfigurationInfo);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void QualityAmountConfigurationUpdate(QualityAmountConfigurationInfo amountConfigurationInfo);
        /// <summary>
        /// Unlike the other single-record lookups here, which take a String id, this one takes an
        /// int id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        QualityAmountConfigurationInfo QualityAmountConfigurationGetByBig(int id);

        /// <summary>
        /// FindQuantityPage and its Area, Region and Center variants below share the same criterion
        /// and result types, so a caller switches between them by choosing the operation, not by
        /// changing the argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CallQualityInfo> FindQuantityPage(PageCriterion<CallQualityCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CallQualityInfo> FindQuantityPageArea(PageCriterion<CallQualityCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CallQualityInfo> FindQuantityPageRegion(PageCriterion<CallQualityCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<CallQualityInfo> FindQuantityPageCenter(PageCriterion<CallQualityCriterion> obj);

        /// <summary>
        /// FindPercentOfPassPage, FindManagementPercentOfPassPage and FindProvPercentOfPassPage
        /// each have an unpaged twin that returns an IList. Each twin takes the same
        /// CallQualityCriterion, so both forms accept the same filter fields.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityPercentOfPassInfo> FindPercentOfPassPage(PageCriterion<CallQualityCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QualityPercentOfPassInfo> FindPercentOfPass(CallQualityCriterion obj);

        /// <summary>
        /// CallQualityFind and Find further down both take a CallQualityCriterion and return
        /// IList&lt;CallQualityInfo&gt;, but they are separate operations with distinct names.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CallQualityInfo> CallQualityFind(CallQualityCriterion obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityPercentOfPassInfo> FindManagementPercentOfPassPage(PageCriterion<CallQualityCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QualityPercentOfPassInfo> FindManagementPercentOfPass(CallQualityCriterion obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityPercentOfPassInfo> FindProvPercentOfPassPage(PageCriterion<CallQualityCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityRollCallInfo> RollCallFindPage(PageCriterion<QualityRollCallCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QualityRollCallInfo> RollCallFind(QualityRollCallCriterion obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QualityPercentOfPassInfo> FindProvPercentOfPass(CallQualityCriterion obj);

        /// <summary>
        /// The record operations insert, update, updateScore and delete keep lowercase names. WCF
        /// derives each operation's name and action from the method name, so renaming any of them
        /// changes the contract that clients call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void insert(CallQualityInfo callQualityInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        CallQualityInfo QualityGetById(String id);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        QualityRollCallInfo RollCallGetById(String id);

        /// <summary>
        /// Despite its parameter name, InsertRollCall takes a QualityRollCallInfo, as does
        /// QualityRollCallUpdate below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertRollCall(QualityRollCallInfo callQualityInfo);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void QualityRollCallUpdate(QualityRollCallInfo callQualityInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void update(CallQualityInfo callQualityInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void updateScore(CallQualityInfo callQualityInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void delete(CallQualityInfo callQualityInfo);

        //省份
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet FindContactList(string RoadProvid, string RoadCityid, string RoadAreaid, string stationCode);

        //节点配置
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet TreeNodeConfig(string stationCode);

        //隶属上级
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        DataSet BelongToTheSuperior(string code);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<CallQualityInfo> Find(CallQualityCriterion obj);

        /// <summary>
        /// Rectification reports are inserted and updated here, fetched by String id, and paged by
        /// FindRectificationPageCount further down.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void RectificationReportInsert(QualityRectificationReportInfo qualityRectificationReportInfo);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void RectificationReportUpdate(QualityRectificationReportInfo qualityRectificationReportInfo);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        QualityRectificationReportInfo RectificationReportGetById(String id);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void RectificationInformationInsert(QualityRectificationInformationInfo qualityRectificationInformationInfo);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<QualityRectificationInformationInfo> RectificationInformationFind(QualityRectificationInformationCriterion obj);



        /// <summary>
        /// Penalty details are paged here and adjusted one record at a time by UpdatePenaltyAmount,
        /// which returns an int.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityCallPenaltyDetailsInfo> QualityCallPenaltyDetailsFindPage(PageCriterion<QualityCallPenaltyDetailsCriterion> obj);

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdatePenaltyAmount(QualityCallPenaltyDetailsInfo obj);


        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityTotalIndexRankInfo> QualityTotalIndexRankFindPage(PageCriterion<QualityTotalIndexRankCriterion> obj);


        /// <summary>
        /// This operation is distinct from UpdatePenaltyAmount above, which takes a
        /// QualityCallPenaltyDetailsInfo. It takes a ranking record instead, and the two names
        /// differ only in letter case.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        int UpdatePenaltyamount(QualityTotalIndexRankInfo obj);


        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<QualityRectificationReportInfo> FindRectificationPageCount(PageCriterion<QualityRectificationReportCriterion> obj);

        #region
        /// <summary>
        /// Paged query over JustCallInfo records; UpdateRecordState below writes a single
        /// JustCallInfo back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<JustCallInfo> FindRecordPageData(PageCriterion<JustCallCriterion> obj);
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateRecordState(JustCallInfo obj);
        #endregion
    }
}
