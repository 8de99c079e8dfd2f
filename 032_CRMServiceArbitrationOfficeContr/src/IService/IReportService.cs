using CRM.Service.ArbitrationOffice.Contract.BusinessObject;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Contract.IService
{
    /// <summary>
    /// 报表统计接口
    /// </summary>
    [ServiceContract]
    public interface IReportService
    {
        /// <summary>
        /// 财务报表统计查询数据
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ReportInfo> FinanceReportFindPage(PageCriterion<ReportCriterion> obj);
        /// <summary>
        /// 导出财务报表统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ReportInfo> ExportFinanceReport(ReportCriterion obj);
        /// <summary>
        /// 已完结详情
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ReportDetailInfo> CompleteDetailsReport(PageCriterion<ReportDetailCriterion> obj);
        /// <summary>
        /// 处理时效统计查询数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProcessTimeInfo> ProcessTimeFindPage(PageCriterion<ProcessTimeCriterion> obj);
        /// <summary>
        /// 导出处理时效统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProcessTimeInfo> ExportProcessTimeReport(ProcessTimeCriterion obj);

        /// <summary>
        /// 投诉件率统计查询数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ComplaintRateInfo> ComplaintRateFindPage(PageCriterion<ComplaintRateCriterion> obj);
        /// <summary>
        /// 导出投诉件率统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ComplaintRateInfo> ExportComplaintRateReport(ComplaintRateCriterion obj);

        /// <summary>
        /// 网点管控报表统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ReportInfo> CutPaymentReportFindPage(PageCriterion<ReportCriterion> criterion);


        /// <summary>
        /// 按网点统计扣款情况统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ReportInfo> CutPaymentFindPage(PageCriterion<ReportCriterion> criterion);

        /// <summary>
        /// 按网点统计扣款情况总计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ReportInfo> CutPayment(PageCriterion<ReportCriterion> criterion);
        /// <summary>
        /// 导出网点管控报表统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ReportInfo> ExportCutPaymentReport(ReportCriterion obj);

        /// <summary>
        /// 财务报表统计导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>

        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ReportInfo> ExportReport(ReportCriterion obj);

        /// <summary>
        /// 数据监控查询数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProblemApplyInfo> GetDataMonitoring(PageCriterion<ProblemApplyCriterion> criterion);

        /// <summary>
        /// 件量统计查询数据（单次记录）
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<TransferRecordInfo> GetSingleRecord(PageCriterion<TransferRecordCriterion> criterion);
        /// <summary>
        /// 导出件量统计数据（单次记录）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TransferRecordInfo> ExportSingleRecord(TransferRecordCriterion obj);

        /// <summary>
        /// 件量统计查询数据（本月汇总）
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<TransferRecordInfo> GetSingleRecordCollect(PageCriterion<TransferRecordCriterion> criterion);
        /// <summary>
        /// 导出件量统计数据（本月汇总）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TransferRecordInfo> ExportSingleRecordCollect(TransferRecordCriterion obj);


        /// <summary>
        /// 查询件量统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<StatisticsRecordInfo> StatisticsRecordFindPage(PageCriterion<StatisticsRecordCriterion> criterion);

        /// <summary>
        /// 导出件量统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StatisticsRecordInfo> ExportStatisticsRecord(StatisticsRecordCriterion obj);


        /// <summary>
        /// 查询月审报表报表统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<StationAduitInfo> StationAduitFindPage(PageCriterion<StationAduitCriterion> obj);
        /// <summary>
        /// 导出月审报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationAduitInfo> ExportStationAduitReport(StationAduitCriterion obj);

        #region 网点管控数据报表（新增）
        /// <summary>
        /// 网点管控数据报表(新增，代替原来的网点管控报表)，页面加载查询数据
        /// </summary>
        /// <param name="obj">查询条件内容</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<NetWorkManageDataStatosticsInfo> NetWorkManageDataStatosticFindPage(PageCriterion<NetWorkManageDataStatosticsCriterion> obj);
        /// <summary>
        /// 导出网点管控数据报表
        /// </summary>
        /// <param name="obj">查询条件内容</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<NetWorkManageDataStatosticsInfo> ExportNetWorkManageDataStatosticReport(NetWorkManageDataStatosticsCriterion obj);
        #endregion

        /// <summary>
        /// 处理件量统计查询数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<ProblemReportInfo> ProcessReportFinishPage(PageCriterion<ProblemReportCriterion> obj);
        /// <summary>
        /// 导出处理件量统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<ProblemReportInfo> ExportProcessFinish(ProblemReportCriterion obj);

        /// <summary>
        /// 查询总行财务报表中已完结详情报表是否已经生成之前导出的地址
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ExportReporInfo> FindHasCompletedTheDetailedReportscsAddress(ReportDetailCriterion obj);

        /// <summary>
        /// 保险赔付账单(导出所有结果)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetInsuredPayBillData(string str,int t);

        /// <summary>
        /// 保险赔付账单(导出当前数据)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<InsuredApplyInfo> ExportInsuredPayBillFindPage(InsuredApplyCriterion obj);


        /// <summary>
        /// 获取个人绩效数据（城市详情）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<RewardReportInfo> GetSummaryData(PageCriterion<RewardReportCriterion> obj);
        /// <summary>
        /// 获取绩效详情数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetDetailData(string str);
        /// <summary>
        /// 导出个人绩效数据（城市详情）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RewardReportInfo> ExportSummaryData(RewardReportCriterion obj);

        /// <summary>
        /// 个人工单被投诉数据（城市详情）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<RewardReportInfo> GetBeComplaintsData(PageCriterion<RewardReportCriterion> obj);
        /// <summary>
        /// 导出个人工单被投诉数据（城市详情）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<RewardReportInfo> ExportBeComplaintsData(RewardReportCriterion obj);
        /// <summary>
        /// 获取个人工单被投诉详情数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        string GetBeComplaintsDetailData(string str);

        /// <summary>
        /// 获取网点申请报表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<StationApplyStatisticsInfo> GetStationApplyData(PageCriterion<StationApplyStatisticsCriterion> obj);
        /// <summary>
        /// 导出网点申请报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<StationApplyStatisticsInfo> ExportStationApplyData(StationApplyStatisticsCriterion obj);




        /// <summary>
        /// 查询有待办理的异议申诉数量
        /// </summary>
        /// <param name="twoappealHandleCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        System.Data.DataSet GetTwoAppealHandleInfo(TwoAppealHandleCriterion twoappealHandleCriterion);


        /// <summary>
        /// 导出异议申诉处理详情报表
        /// </summary>
        /// <param name="obj">异议申诉处理详情报表条件</param>
        /// <returns>异议申诉处理详情报表集合信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<TwoAppealHandleDetails> ExportTwoAppealHandleDetailsReport(TwoAppealHandleDetailsCriterion obj);

        /// <summary>
        /// 查询异议 申诉处理详情报表
        /// </summary>
        /// <param name="obj">异议申诉处理详情报表条件</param>
        /// <returns>异议申诉处理详情报表集合信息</returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<TwoAppealHandleDetails> GetAppealDetails(PageCriterion<TwoAppealHandleDetailsCriterion> obj);

        /// <summary>
        /// 查询工单统计报表
        /// </summary>
        /// <param name="problemApplyCriterion"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        System.Data.DataSet GetWorkOrderStatistical(ProblemApplyCriterion problemApplyCriterion);

        /// <summary>
        /// 查询工单处理时长统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<HandleTimeStatisticsInfo> GetHandleTimeStatisticsInfo(PageCriterion<HandleTimeStatisticsCriterion> obj);

        /// <summary>
        /// 工单处理时长统计-导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HandleTimeStatisticsInfo> GetHandleTimeStatisticsInfo_Export(HandleTimeStatisticsCriterion obj);

        /// <summary>
        /// 网点汇总统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<HandleTimeStatisticsInfo> GetHandleTimeCollectInfo(PageCriterion<HandleTimeStatisticsCriterion> obj);

        /// <summary>
        /// 工单绩效统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        PageData<HandleTimeStatisticsInfo> GetWorkOrderPerformanceInfo(PageCriterion<HandleTimeStatisticsCriterion> obj);

        /// <summary>
        /// 网点汇总统计 导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HandleTimeStatisticsInfo> GetHandleTimeCollectInfo_Export(HandleTimeStatisticsCriterion obj);

        /// <summary>
        /// 工单绩效统计 导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        IList<HandleTimeStatisticsInfo> GetWorkOrderPerformanceInfo_Export(HandleTimeStatisticsCriterion obj);

        /// <summary>
        /// 阅读一定长度的字节
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="offset"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<ExportReporInfo> ReadFileBtyes(string fileName, long offset, DownType type);
    }
}
