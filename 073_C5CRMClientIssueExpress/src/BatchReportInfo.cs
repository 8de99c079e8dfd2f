/*
 * Carries a batch over-range report request as a list of report infos. Its response holds the
 * waybill numbers that failed, each with its error message.
 */
using System.Collections.Generic;
using C5.CRM.Client.IssueExpress;

namespace C5.CRM.Client.Business
{
    /// <summary>
    /// 批量超区申报请求
    /// </summary>
    public class BatchReportRequestInfo
    {
        public List<OverRangeReportInfo> ExpuzList { get; set; }
    }

    /// <summary>
    /// 批量超区申报结果：失败的运单
    /// </summary>
    public class BatchReportResponseInfo
    {
        public List<ReportFailResponseInfo> FailList { get; set; }
    }

    /// <summary>
    /// 申报失败的运单及原因
    /// </summary>
    public class ReportFailResponseInfo
    {
        public string WaybillNo { get; set; }
        public string ErrorMsg { get; set; }
    }
}
