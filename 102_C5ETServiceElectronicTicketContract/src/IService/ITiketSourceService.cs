/*
 * WCF service contract for electronic tickets. It covers lookups of sources, amounts and use
 * platforms; import, paging, export and update of customer details; and insertion, counting,
 * paging and export of ticket details. Every member is an operation, so changing a signature
 * changes the wire contract, and client and service must change together.
 */
using System.Collections.Generic;
using System.ServiceModel;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket.Contract.IService
{
    /// <summary>
    /// 电子券服务
    /// </summary>
    [ServiceContract]
    public interface ITiketSourceService
    {
        [OperationContract]
        IList<TicketSourceInfo> FindTicketSources(TicketSourceInfo obj);

        [OperationContract]
        IList<TicketAmountInfo> FindAmounts(TicketAmountInfo obj);

        [OperationContract]
        IList<TicketUserPlatformInfo> FindUserPlatforms(TicketUserPlatformInfo obj);

        /// <summary>
        /// 导入客户明细（JSON）
        /// </summary>
        [OperationContract]
        void ImoprtDetail(string request);

        [OperationContract]
        IList<TicketCustomerDetailInfo> ExportTicketCustomer(TicketCustomerDetailCriterion obj);

        [OperationContract]
        void UpdateCustomerDetail(TicketCustomerDetailInfo obj);

        [OperationContract]
        PageData<TicketCustomerDetailInfo> TicketCustomerFindPage(PageCriterion<TicketCustomerDetailCriterion> obj);

        [OperationContract]
        void InsertTicketDetail(TicketDetailInfo obj);

        /// <summary>
        /// The parameter is a whole TicketDetailCriterion, not a phone string, despite its name.
        /// </summary>
        [OperationContract]
        int FindCountByMobiePhone(TicketDetailCriterion mobilephone);

        [OperationContract]
        int FindCountByTicketCode(string ticketCode);

        [OperationContract]
        PageData<TicketDetailInfo> TicketDetailFindPage(PageCriterion<TicketDetailCriterion> obj);

        [OperationContract]
        IList<TicketDetailInfo> ExporTicketDetailInfos(TicketDetailCriterion criterion);

        [OperationContract]
        IList<TicketCustomerDetailInfo> SelectCreateTicket(int total, TicketCustomerDetailCriterion customerDetailCriterion);

        [OperationContract]
        void InsertCreateTicket(TicketDetailInfo insertDate, TicketCustomerDetailInfo updateData);

        [OperationContract]
        int CustomerDetailCount(TicketCustomerDetailCriterion obj);

        /// <summary>
        /// WCF carries ref parameters both ways, so the two counters are sent to the service and
        /// the values it sets come back to the caller. The lists travel as serialized copies, so
        /// changes the service makes to them are not seen by the caller.
        /// </summary>
        [OperationContract]
        void BatchProcessTicket(ref int trueTicketCount, ref int repeatUnsend, TicketDetailCriterion criterion, string amountid, double amountvalue, string sourceid, IList<TicketCustomerDetailInfo> data, IList<string> authinfo, IList<string> status);
    }
}
