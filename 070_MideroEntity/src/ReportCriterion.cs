using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 报表查询条件
    /// </summary>
    public class ReportCriterion<T>
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string filName { get; set; }
        /// <summary>
        /// 查询条件参数
        /// </summary>
        public BasePageReq<T> reqQuery { get; set; }
        public T req { get; set; }
        /// <summary>
        /// 查询的实体
        /// </summary>
        public string entity { get; set; }
        /// <summary>
        /// ip接口地址
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// token
        /// </summary>
        public string token { get; set; }
        public string userCode { get; set; }
        /// <summary>
        /// 是否下个月
        /// </summary>
        public bool isNext { get; set; }
        public int indexNo { get; set; }
        public string orgCode { get; set; }
        public string filNamePath { get; set; }
        /// <summary>
        /// 下载类型：1rdlc,2rdl
        /// </summary>
        public int downLoadType { get; set; }

        /// <summary>
        /// This has the same type as req but is a separate value; setting one does not set the
        /// other.
        /// </summary>
        public T critertion { get; set; }
        /// <summary>
        /// This is a public field, not a property, so any code that only reflects over properties
        /// will skip it, while Newtonsoft.Json still serializes it.
        /// </summary>
        public List<GridColumnsInfo> gridColumnsInfo;
        /// <summary>
        /// Each inner list is one row of grid columns, so one column layout can span several rows.
        /// </summary>
        public List<List<GridColumnsInfo>> gridColumns { get; set; }

        /// <summary>
        /// 导出编码
        /// </summary>
        public string exportCode { get; set; }
    }
}
