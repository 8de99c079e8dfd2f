/*
 * Gathers the filter and paging values for a headless-package search into one [Serializable]
 * object that Newtonsoft.Json can write out. Properties that carry JsonProperty are written under
 * the given camel-case names, which differ from the C# names in several places. For example,
 * HeadlessPackageStartTime becomes startReportTime and ClaimeStateList becomes claimStatusList.
 * Most filters are nullable or reference types, so an unset filter stays null, while PageNo and
 * Limit are plain ints that default to 0.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.CRM.Client.HeadlessPackage
{
    [Serializable]
    public class HeadlessPackageCriterion
    {
        private string m_id;
        private string m_itemCharacter;
        /// <summary>
        /// The properties over this field and over m_isClaimed, m_weight and m_isDeleted carry no
        /// JsonProperty attribute. Unlike most here, Json.NET therefore names them CreateTime,
        /// IsClaimed, Weight and IsDeleted exactly as written.
        /// </summary>
        private DateTime? m_createTime;
        private int? m_isClaimed;
        /// <summary>
        /// This holds a single weight value, while MinWeight and MaxWeight below give a
        /// minWeight/maxWeight range instead.
        /// </summary>
        private double? m_weight;
        private int? m_qty;
        private int? m_isDeleted;
        private int? m_typeId;
        /// <summary>
        /// The report-time range is held as nullable long values, while the claim-time range below
        /// is held as strings, so the two ranges take different formats. The code gives no unit or
        /// pattern for either.
        /// </summary>
        private long? m_headlessPackageStartTime;
        private long? m_headlessPackageEndTime;
        /// <summary>
        /// These lists let one query carry several claim states or several registering station
        /// codes at once, unlike the single-valued ClaimStationCode.
        /// </summary>
        private IList<int> m_claimeStateList;
        private IList<string> m_createStationCodes;
        private string m_claimStationCode;
        private string m_claimStartTime;
        private string m_claimEndTime;
        /// <summary>
        /// PageNo and Limit are non-nullable, so a criterion built without setting them still
        /// carries 0 for both rather than null.
        /// </summary>
        private int m_pageNo;
        private int m_limit;

        /// <summary>
        /// 无头件主键
        /// </summary>
        [JsonProperty("id")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 特征码
        /// </summary>
        [JsonProperty("itemCharacter")]
        public string ItemCharacter
        {
            get { return m_itemCharacter; }
            set { m_itemCharacter = value; }
        }

        /// <summary>
        /// 无头件登记时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 标记认领状态
        /// </summary>
        public int? IsClaimed
        {
            get { return m_isClaimed; }
            set { m_isClaimed = value; }
        }

        /// <summary>
        /// 无头件承运商入仓重量
        /// </summary>
        public double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }

        /// <summary>
        /// 无头件包裹数量
        /// </summary>
        [JsonProperty("qty")]
        public int? Qty
        {
            get { return m_qty; }
            set { m_qty = value; }
        }

        /// <summary>
        /// 无头件录入逻辑删除标志：0为未删除，1为已删除
        /// </summary>
        public int? IsDeleted
        {
            get { return m_isDeleted; }
            set { m_isDeleted = value; }
        }

        /// <summary>
        /// 无头件类型ID
        /// </summary>
        [JsonProperty("typeId")]
        public int? TypeId
        {
            get { return m_typeId; }
            set { m_typeId = value; }
        }

        /// <summary>
        /// 入仓开始时间
        /// </summary>  
        [JsonProperty("startReportTime")]
        public long? HeadlessPackageStartTime
        {
            // The value is stored as given, and nothing here checks that the start does not come
            // after the end.
            get { return m_headlessPackageStartTime; }
            set { m_headlessPackageStartTime = value; }
        }

        /// <summary>
        /// 入仓结束时间
        /// </summary>
        [JsonProperty("endReportTime")]
        public long? HeadlessPackageEndTime
        {
            get { return m_headlessPackageEndTime; }
            set { m_headlessPackageEndTime = value; }
        }

        /// <summary>
        /// 入仓最低重量
        /// </summary>
        [JsonProperty("minWeight")]
        public double? MinWeight { get; set; }

        /// <summary>
        /// 入仓最高重量
        /// </summary>
        [JsonProperty("maxWeight")]
        public double? MaxWeight { get; set; }

        /// <summary>
        /// 认领状态集
        /// </summary>
        [JsonProperty("claimStatusList")]
        public IList<int> ClaimeStateList
        {
            get { return m_claimeStateList; }
            set { m_claimeStateList = value; }
        }

        /// <summary>
        /// 录入网点code集
        /// </summary>
        [JsonProperty("createStationCodeList")]
        public IList<string> CreateStationCodes
        {
            get { return m_createStationCodes; }
            set { m_createStationCodes = value; }
        }

        /// <summary>
        /// 认领网点
        /// </summary>
        [JsonProperty("claimStationCode")]
        public string ClaimStationCode
        {
            get { return m_claimStationCode; }
            set { m_claimStationCode = value; }
        }

        /// <summary>
        /// 认领时间开始时间
        /// </summary>
        [JsonProperty("startClaimTime")]
        public string ClaimStartTime
        {
            // The claim range is kept as free-form strings, and no parsing or ordering check
            // happens in this class.
            get { return m_claimStartTime; }
            set { m_claimStartTime = value; }
        }

        /// <summary>
        /// 认领时间结束时间
        /// </summary>
        [JsonProperty("endClaimTime")]
        public string ClaimEndTime
        {
            get { return m_claimEndTime; }
            set { m_claimEndTime = value; }
        }

        /// <summary>
        /// 第几页
        /// </summary>
        [JsonProperty("pageNo")]
        public int PageNo
        {
            get { return m_pageNo; }
            set { m_pageNo = value; }
        }

        /// <summary>
        /// 每页多少条
        /// </summary>
        [JsonProperty("limit")]
        public int Limit
        {
            get { return m_limit; }
            set { m_limit = value; }
        }

        /// <summary>
        /// 标签编号
        /// </summary>
        [JsonProperty("tagNumber")]
        public string tagNumber { get; set; }

        /// <summary>
        /// 转运中心ID
        /// </summary>
        [JsonProperty("transCenterId")]
        public string transCenterId { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        [JsonProperty("provId")]
        public string provId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("orderNumber")]
        public string orderNumber { get; set; }
    }
}
