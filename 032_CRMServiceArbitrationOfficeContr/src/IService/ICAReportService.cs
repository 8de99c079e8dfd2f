/*
 * Declares the WCF report-analysis contract for station audits and insured pay-bill statistics,
 * each with a query operation and an export operation. The station audit query is paged through
 * PageCriterion, whereas CAGetInsuredPayBillData takes a string and an int and returns a string
 * whose format the implementation sets.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract.Info;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{

    /// <summary>
    /// 报表分析
    /// </summary>
    [ServiceContract]
    public interface ICAReportService
    {
        /// <summary>
        /// 站点审计报表查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<StationAduitInfo> CAStationAduitFindPage(PageCriterion<StationAduitCriterion> obj);

        /// <summary>
        /// 问题件保单赔付统计表查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string CAGetInsuredPayBillData(string str,int t);

        /// <summary>
        /// This is the unpaged export counterpart of CAStationAduitFindPage: it takes the bare
        /// StationAduitCriterion and returns every matching StationAduitInfo as one list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationAduitInfo> CAExportStationAduitReport(StationAduitCriterion obj);

        /// <summary>
        /// 问题件保单赔付统计表导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InsuredApplyInfo> CAExportInsuredPayBillFindPage(InsuredApplyCriterion obj);

    }
}
