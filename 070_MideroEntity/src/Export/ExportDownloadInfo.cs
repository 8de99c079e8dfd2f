using System;
using Midero.Entity.Criterion;

namespace Midero.Entity.Export
{
    /// <summary>
    /// Export record as shown to the user. The file name, progress, status, start time, submitted
    /// conditions and relative download link are copied onto it, and the full criterion travels
    /// with it so a file can be produced again. The details text is a fixed read-only message with
    /// no setter, so deserializing JSON never overwrites it and every instance carries the same
    /// note.
    /// </summary>
    public class ExportDownloadInfo
    {
        #region field base

        /// <summary>
        ///     文件名称
        /// </summary>
        public string filName { get; set; }

        /// <summary>
        ///     导出进度
        /// </summary>
        public int percent { get; set; }

        /// <summary>
        ///     状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        ///     开始时间
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        ///     提交条件字符串
        /// </summary>
        public string conditions { get; set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        ///     下载链接(相对路径)
        /// </summary>
        public string urlDownLoad { get; set; }

        /// <summary>
        ///     文件下载条件
        /// </summary>
        public ReportCriterion<ExportCriterion> critertion { get; set; }

        /// <summary>
        /// 导出文件json
        /// </summary>
        public string key { get; set; }

        #endregion

        #region field

        /// <summary>
        ///     备注
        /// </summary>
        public string details { get; } = "因查询条件过多，页面不再展示提交条件，请下载后查看";

        #endregion
    }

    /// <summary>
    /// Flat filter for settlement and waybill exports. Dates are kept as strings, so their format
    /// is whatever the caller sends and is never checked here. Unset int fields default to zero, so
    /// zero cannot be told apart from a value that was never sent. A null list also differs from an
    /// empty list.
    /// </summary>
    public class ExportCriterion
    {
        /// <summary>
        /// 建单网点Code
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 下载URL
        /// </summary>
        public string downloadUrl { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string startTime { get; set; }

        /// <summary>
        /// 截至时间
        /// </summary>
        public string endTime { get; set; }

        /// <summary>
        /// 日期字段类型
        /// </summary>
        public int useTimeType { get; set; }

        /// <summary>
        /// 结算status
        /// </summary>
        public System.Collections.Generic.List<string> settCodes { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        public string settCode { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        public int settFlag { get; set; }

        /// <summary>
        /// 获取结算状态
        /// </summary>
        public int billingStatus { get; set; }

        /// <summary>
        /// 日结日期
        /// </summary>
        public string reportDate { get; set; }

        /// <summary>
        /// 月结单号
        /// </summary>
        public string settleCode { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 签收审核状态
        /// </summary>
        public int signCheck { get; set; }

        /// <summary>
        /// 运单号集合
        /// </summary>
        public System.Collections.Generic.List<string> wayBillList { get; set; }

        /// <summary>
        /// 建单日期开始
        /// </summary>
        public string startDate { get; set; }

        /// <summary>
        /// 建单日期结束
        /// </summary>
        public string endDate { get; set; }
    }

    /// <summary>
    /// Request to list or re-export files. When key is set it names an earlier export for a re-run.
    /// Type is nullable so that an omitted value stays null instead of becoming zero.
    /// </summary>
    public class ListCriterion
    {
        /// <summary>
        /// 建单网点Code
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int versionNo { get; set; }

        /// <summary>
        /// 导出条件
        /// </summary>
        public ExportCriterion critertion { get; set; }

        /// <summary>
        /// 导出文件key（非空时表种点击重导生成key，例如：原key：HcbBodyBatchAddExport.2016-10-26 15-11-45_2001，导出重导key：HcbBodyBatchAddExport.2016-10-26 15-11-45_2001_futrue）
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// 是否列下载（0 行情 。 1=列情）
        /// </summary>
        public int? type { get; set; }
    }
}
