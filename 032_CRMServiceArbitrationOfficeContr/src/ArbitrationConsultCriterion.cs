/*
 * Carries the filter and paging values for a claim consultation search, serialized with
 * Newtonsoft.Json. Most properties name their JSON key explicitly, and several keys differ from
 * the C# name: WaybillInfos is written as "waybillNo" and ApplyBeginDate as "applyDateStart".
 * Every value is a string, including dates, page numbers and status codes, so no format or range
 * is enforced here.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Under default Newtonsoft.Json settings, a filter left unset is still written as a key with a
    /// null value rather than being left out.
    /// </summary>
    public class ArbitrationConsultCriterion
    {
        /// <summary>
        /// The five paging values are independent strings. Nothing here checks that they are
        /// numeric or that Start, PageNo and Limit agree with each other.
        /// </summary>
        [JsonProperty("limit")]
        public string Limit { get; set; }

        [JsonProperty("morePage")]
        public string MorePage { get; set; }

        [JsonProperty("pageNo")]
        public string PageNo { get; set; }

        [JsonProperty("start")]
        public string Start { get; set; }

        [JsonProperty("total")]
        public string Total { get; set; }

        /// <summary>
        /// 运单信息
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillInfos { get; set; }

        /// <summary>
        /// 申请开始时间
        /// </summary>
        [JsonProperty("applyDateStart")]
        public string ApplyBeginDate { get; set; }

        /// <summary>
        /// 申请结束时间
        /// </summary>
        [JsonProperty("applyDateEnd")]
        public string ApplyEndDate { get; set; }

        /// <summary>
        /// 理赔类型
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }

        /// <summary>
        /// 理赔类型小类
        /// </summary>
        [JsonProperty("smallApplyType")]
        public string SmallApplyType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 责任者编号
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode { get; set; }

        /// <summary>
        /// 受理部门编号
        /// </summary>
        [JsonProperty("applyStationId")]
        public string ApplyStationId { get; set; }

        /// <summary>
        /// 分部编号
        /// </summary>
        [JsonProperty("subDepartmentCode")]
        public string SubDepartmentCode { get; set; }

        /// <summary>
        /// 分拨中心编号
        /// </summary>
        [JsonProperty("branchCode")]
        public string BranchCode { get; set; }
        /// <summary>
        /// 师部编号
        /// </summary>
        [JsonProperty("regionManageCode")]
        public string RegionManageCode { get; set; }

        /// <summary>
        /// 战区编号
        /// </summary>
        [JsonProperty("managAreaCode")]
        public string ManagAreaCode { get; set; }

        /// <summary>
        /// 受理人
        /// </summary>
        [JsonProperty("applyerName")]
        public string ApplyerName { get; set; }

        /// <summary>
        /// 查询类型
        /// </summary>
        public string SearchType { get; set; }

        /// <summary>
        /// 是否赔付（0、待处理 1、不赔付 2、赔付 3、已撤销）
        /// </summary>
        [JsonProperty("haveToPay")]
        public string HaveToPay { get; set; }

        /// <summary>
        /// 集中区域编号--收件
        /// </summary>
        public List<string> ConcentratAreaCodeReceive { get; set; }
        /// <summary>
        /// 集中区域编号--派件
        /// </summary>
        public List<string> ConcentratAreaCodePost { get; set; }

        /// <summary>
        /// 撤销类型:1:查询理赔撤销,2:网点申请理赔撤销
        /// </summary>
        [JsonProperty("revokeType")]
        public string RevokeType { get; set; }

        /// <summary>
        /// 撤销开始时间
        /// </summary>
        [JsonProperty("revokeStartDate")]
        public string RevokeStartDate { get; set; }

        /// <summary>
        /// 撤销结束时间
        /// </summary>
        [JsonProperty("revokeEndDate")]
        public string RevokeEndDate { get; set; }
        /// <summary>
        /// 赔付时间--开始
        /// </summary>
        [JsonProperty("consultRevokeStartDate")]
        public string ConsultRevokeStartDate { get; set; }

        /// <summary>
        /// 赔付时间--结束
        /// </summary>
        [JsonProperty("consultRevokeEndDate")]
        public string ConsultRevokeEndDate { get; set; }

        /// <summary>
        /// 受理渠道
        /// </summary>
        [JsonProperty("applyChannel")]
        public string ApplyChannel { get; set; }

        /// <summary>
        /// 是否有理赔回复
        /// </summary>
        [JsonProperty("isHaveReply")]
        public string IsHaveReply { get; set; }

        /// <summary>
        /// Unlike most members, ReportStationCode has no JsonProperty attribute, so default
        /// Newtonsoft.Json settings write it under its C# name. On reading, the library's default
        /// case-insensitive name matching still accepts a key such as reportStationCode. SearchType
        /// and the two ConcentratAreaCode lists behave the same way.
        /// </summary>
        public string ReportStationCode { get; set; }
    }
}
