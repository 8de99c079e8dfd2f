using Midero.Utility.Utility.CoreLib;
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    ///异常件表数据详情
    /// </summary>
    public class ExpIssueInfo : BaseCreateInfo
    {
        /// <summary>
        /// Branch name shown as the source of the shipment; its code is kept separately in
        /// SourceOrgCode, and nothing here keeps the two in step.
        /// </summary>
        public string SourceOrgName { get; set; }

        public string CreateStationName { get; set; }

        public string DealContent { get; set; }

        public string DealOrgName { get; set; }

        public string DealUserName { get; set; }
        /// <summary>
        /// Non-nullable, so a record never handled still carries DateTime.MinValue rather than an
        /// empty value; check Status before trusting this time.
        /// </summary>
        public DateTime DealTime { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 异常件类型(0:实物异常,1:业务异常)
        /// </summary>
        public string ExpType { get; set; }

        /// <summary>
        /// 异常类型
        /// </summary>
        public string IssueType { get; set; }

        /// <summary>
        /// 异常类型
        /// </summary>
        public string IssueTypeName { get; set; }

        /// <summary>
        /// 异常件描述
        /// </summary>
        public string IssueDesc { get; set; }

        /// <summary>
        /// 异常件图片1
        /// </summary>
        public string Img1 { get; set; }

        /// <summary>
        /// 异常件图片2
        /// </summary>
        public string Img2 { get; set; }

        /// <summary>
        /// 异常件图片3
        /// </summary>
        public string Img3 { get; set; }

        /// <summary>
        /// 异常件图片4
        /// </summary>
        public string Img4 { get; set; }

        /// <summary>
        /// 站点代码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 状态说明
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 来件网点
        /// </summary>
        public string RecOrgCode { get; set; }

        /// <summary>
        /// 来件网点名字
        /// </summary>
        public string RecOrgName { get; set; }

        /// <summary>
        /// 来件网点
        /// </summary>
        public string SourceOrgCode { get; set; }

        /// <summary>
        /// Handling history for this waybill. The constructor leaves it null, so callers must
        /// allocate the list before adding entries or test for null when reading.
        /// </summary>
        public List<ExpIssueDealInfo> ExpIssueDealInfolist { get; set; }
        /// <summary>
        /// 媒体信息
        /// </summary>
        public List<JgExpIssueMedia> ExpmediaList { get; set; }

        /// <summary>
        /// Leaves both lists null and sets no defaults; all fields come from the data source or the
        /// caller.
        /// </summary>
        public ExpIssueInfo()
        {

        }
    }
}
