/*
 * Declares a WCF service contract for network problem reports, their liabilities and appeals, and
 * weekly processed-count records. Its operation names and signatures match ICANetWorkManageService
 * one for one. Paged queries take PageCriterion and return PageData, while exports take the bare
 * criterion and return every match as an IList. Operations that take a raw string request return
 * ResponseBase or string, which leaves parsing and validation to the implementation. No operation
 * is marked one-way, so void calls such as ModifyState, BatchReject or AppealProcess still wait
 * for a reply, and failures arrive as WcfServiceFault faults.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CRM.Service.ArbitrationOffice.Contract.Info;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// 网络问题管理
    /// </summary>
    [ServiceContract]
    public interface INetWorkManageService
    {
        /// <summary>
        /// 网络问题管理列表展示
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProblemReportInfo> FindPage(PageCriterion<ProblemReportCriterion> criterion);

        /// <summary>
        /// 网络问题拒赔列表展示
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<NMLiabilitysInfo> FindPunishPage(PageCriterion<NMLiabilitysCriterion> criterion);
        
        /// <summary>
        /// 网络问题管理列表展示
        /// <paramref name="temp">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string FindPageString(string temp);

        /// <summary>
        /// 修改问题件信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateProblemReportInfo(ProblemReportInfo obj);

        /// <summary>
        /// 站点申诉
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase StationAppealString(string request);

        /// <summary>
        /// 站点同意
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase StationaAgreeProcess(string request);

        /// <summary>
        /// 插入问题件信息
        /// <paramref name="request">传过来接口的第一层Json字符串</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseBase InsertProblemReportInfo(string request);

        /// <summary>
        /// 判断该站点是否独立结算
        /// </summary>
        /// <param name="stationId">站点ID</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        bool IndependentCompany(string stationId);

        /// <summary>
        /// 站点审核求审核
        /// </summary>
        /// <param name="obj">传入问题件对象</param>
        /// <param name="info">传入问题件日志</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ProcessReport(ProblemReportInfo obj, ProblemReportInfo info);

        /// <summary>
        /// 修改问题件状态
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void ModifyState(ProblemReportInfo obj);

        /// <summary>
        /// 已处理问题件分页查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProcessTypeInfo> FindPageProcessType(PageCriterion<ProcessTypeCriterion> obj);

        /// <summary>
        /// 插入上周处理数量
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void InsertProcessType(ProcessTypeInfo obj);

        /// <summary>
        /// 删除上周数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void DeleteProcessType(ProcessTypeInfo obj);

        /// <summary>
        /// 查询最近几条数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ProcessTypeInfo FindLastData();

        /// <summary>
        /// 查询上周问题件数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProcessTypeInfo> Checked(ProcessTypeInfo obj);

        /// <summary>
        /// 网络管理导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemReportInfo> ExportProblemReport(ProblemReportCriterion obj);

        /// <summary>
        /// 网络管理赔偿汇总导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<NMLiabilitysInfo> ExportPunishLiabilitys(NMLiabilitysCriterion obj);

        /// <summary>
        /// The declared return type is object, so the service can return a value only if the
        /// serializer knows its runtime type. The client receives it as object and must know what
        /// to cast it to. It takes the same ProblemReportCriterion as the export and export-address
        /// operations, so one filter instance can be reused across them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        object TestJsonObject(ProblemReportCriterion obj);

        /// <summary>
        /// 查询导出数据地址(远程调用)
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ExportReporInfo> FindExportProblemReportDataAddress(ProblemReportCriterion obj);

        /// <summary>
        /// Takes a file name, a long offset and a DownType, and returns
        /// ResponseMessage&lt;ExportReporInfo&gt;, the same result shape as
        /// FindExportProblemReportDataAddress just above. The long offset allows positions past the
        /// int range. The implementation decides how the name is resolved, how much data one call
        /// returns, what each DownType value changes and how an offset at or beyond the end of the
        /// file is answered.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ExportReporInfo> ReadFileBtyes(string fileName, long offset, DownType type);
        /// <summary>
        /// 转件处理查询
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProblemReportInfo> FindTurnSingle(PageCriterion<ProblemReportCriterion> criterion);

        /// <summary>
        /// 当电子参考单转运单处理时后台做的次数验证为空，判断问题件的参考单是否和电子参考单相同
        /// </summary>
        /// <param name="problemList">原问题件</param>
        /// <param name="referlist">参考单转运单的参考单列表</param>
        /// <param name="baselist">参考单转运单的运单列表</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void UpdateReferList(IList<ProblemReportInfo> problemList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist);

        /// <summary>
        /// 问题件转件导出
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemReportInfo> ExportTurnPage(ProblemReportCriterion obj);

        /// <summary>
        /// 批量拒赔  只在网络批量拒赔接口中调用（自动化定责只拒赔判责同意的单子）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void BatchReject(IList<ProblemReportInfo> reportInfos);

        /// <summary>
        /// 问题件申诉处理
        /// </summary>
        /// <param name="info">责任信息</param>
        /// <param name="state">处理意见</param>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        void AppealProcess(NMLiabilitysInfo info, int? state);

        /// <summary>
        /// 查詢提交申訴問題件責任表
        /// <paramref name="liabilityId">问题件责任ID</paramref>
        /// <paramref name="problemId">问题件信息ID</paramref>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        NMRequestInfo SelectAppealInfo(string liabilityId, string problemId);

        /// <summary>
        /// 查询申诉提交的图片
        /// <paramref name="problemId">问题件信息ID</paramref>
        /// <returns>申诉图片集合</returns>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<NMProblemApplyPicInfo> GetProblemApplyPicInfo(string problemId);
    }
}
