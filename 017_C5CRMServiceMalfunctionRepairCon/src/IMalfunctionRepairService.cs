/*
 * Declares the WCF service contract for malfunction repair requests: export, paging, statistics,
 * and moving a request through reply, apply-end, cancel and complete steps.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    [ServiceContract]
    public interface IMalfunctionRepairService
    {
        [OperationContract]
        IList<MalfunctionApplyInfo> Export(MalfunctionApplyCriterion criterion);
        
        [OperationContract]
        void Hasten(MalfunctionApplyInfo info);

        [OperationContract]
        bool IsReReport(MalfunctionApplyInfo criterion);

        [OperationContract]
        System.Data.DataTable FaultStatistic(MalfunctionApplyCriterion criterion);

        [OperationContract]
        System.Data.DataTable ExecuteDataTable(string sql);

        /// <summary>
        /// These operations take or return one plain string instead of a typed data contract.
        /// </summary>
        [OperationContract]
        void InsertApplyInfo(string obj);

        [OperationContract]
        string ApplyInfoFindPage(string obj);

        /// <summary>
        /// PageCriterion wraps the MalfunctionApplyCriterion filter, and PageData carries back one
        /// page of MalfunctionApplyInfo.
        /// </summary>
        [OperationContract]
        PageData<MalfunctionApplyInfo> PaginationForApplyInfos(PageCriterion<MalfunctionApplyCriterion> criterion);

        [OperationContract]
        void ApplyEnd(string obj);

        [OperationContract]
        void Reply(string obj);

        [OperationContract]
        void CancelApplyEnd(string obj);

        [OperationContract]
        void Complete(string obj);

        [OperationContract]
        string GetProcessInfos(string obj);

        /// <summary>
        /// The count is nullable, so callers must handle null.
        /// </summary>
        [OperationContract]
        Decimal? FindServiceCount(string id);
    }
}
