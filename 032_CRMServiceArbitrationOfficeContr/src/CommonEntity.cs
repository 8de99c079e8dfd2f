/*
 * Defines two types used for service charges. ServiceChargeInfoSelectCriterion is a query
 * criterion whose properties are renamed to lower-camel JSON keys through JsonProperty.
 * ServiceChargeInfoReport is a flat row whose string properties each carry a Detail attribute with
 * a label, a default of "0" and a Sort number. Every value, including paging numbers and dates, is
 * a string, so the types do no parsing or range checks, and null or empty values are kept as they
 * are. Neither type has any logic beyond auto-properties.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Configuration;
using NORRAREL.Framework.Core.Entity;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract
{
    #region 资费计算相关
    /// <summary>
    /// 资费查询条件
    /// </summary>
    public class ServiceChargeInfoSelectCriterion
    {   
        /// <summary>
        /// 页大小
        /// </summary>
        [JsonProperty("limit")]
        public string Limit { get; set; }
        /// <summary>
        /// Sent under the key morePage and, like Limit, PageNo, Start and Total, kept as a string,
        /// so turning it into a number is left to the code that reads it.
        /// </summary>
        [JsonProperty("morePage")]
        public string MorePage { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        [JsonProperty("pageNo")]
        public string PageNo { get; set; }
        /// <summary>
        /// 页开始下标
        /// </summary>
        [JsonProperty("start")]
        public string Start { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        [JsonProperty("total")]
        public string Total { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillInfos { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        [JsonProperty("departmentId")]
        public string DepartmentId { get; set; }
        /// <summary>
        /// 上报网点代码
        /// </summary>
        [JsonProperty("applyManagerStationCode")]
        public string ApplyManagerCode { get; set; }
        /// <summary>
        /// 添加人工号
        /// </summary>
        [JsonProperty("createUserCode")]
        public string createUserCode { get; set; }
        /// <summary>
        /// 上报开始时间
        /// </summary>
        [JsonProperty("applyDateStart")]
        public string ApplyBeginDate { get; set; }
        /// <summary>
        /// 上报结束时间
        /// </summary>
        [JsonProperty("applyDateEnd")]
        public string ApplyEndDate { get; set; }
        /// <summary>
        /// 上报类型
        /// </summary>
        [JsonProperty("collectionMethod")]
        public string CollectionMethod{ get; set; }
        /// <summary>
        /// 完成开始时间
        /// </summary>
        [JsonProperty("confirmDateStart")]
        public string CompleteBeginDate { get; set; }
        /// <summary>
        /// 完成结束时间
        /// </summary>
        [JsonProperty("confirmDateEnd")]
        public string CompleteEndDate { get; set; }
        /// <summary>
        /// 添加开始时间
        /// </summary>
        [JsonProperty("createDateStart")]
        public string CreateDateStart { get; set; }
        /// <summary>
        /// 添加结束时间
        /// </summary>
        [JsonProperty("createDateEnd")]
        public string CreateDateEnd { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }
        /// <summary>
        /// 科目集合
        /// </summary>
        [JsonProperty("orgCodeList")]
        public List<string> OrgCodeList { set; get; }
        /// <summary>
        /// 服务费用类型
        /// </summary>
        [JsonProperty("serviceChargeType")]
        public string ServiceChargeType { set; get; }
        /// <summary>
        /// 申请来源
        /// </summary>
        [JsonProperty("applySource")]
        public string ApplySource { set; get; }
    }

    /// <summary>
    /// A report row with one string per column. Every Detail attribute gives the label in AttrName,
    /// "0" as DefaultValue and a Sort number: the waybill number has 1, and the others cover every
    /// multiple of 5 from 5 to 95, with 95 used twice.
    /// </summary>
    public class ServiceChargeInfoReport
    {
        /// <summary>
        /// The property names keep their own casing (waybillno, price, createDate) and are separate
        /// from the AttrName labels, so renaming a property does not change its label.
        /// </summary>
        [Detail(AttrName = "运单号", DefaultValue = "0", Sort = 1)]
        public string waybillno { get; set; }
        [Detail(AttrName = "上报时间", DefaultValue = "0", Sort = 5)]
        public string ApplyerDate { get; set; }
        [Detail(AttrName = "仲裁状态", DefaultValue = "0", Sort = 10)]
        public string StateName { get; set; }
        [Detail(AttrName = "上报网点代码", DefaultValue = "0", Sort = 15)]
        public string ApplyStationCode { get; set; }
        [Detail(AttrName = "上报网点名称", DefaultValue = "0", Sort = 20)]
        public string ApplyStationName { get; set; }
        [Detail(AttrName = "上报管理区代码", DefaultValue = "0", Sort = 25)]
        public string ApplyManagerCode { get; set; }
        [Detail(AttrName = "上报管理区名称", DefaultValue = "0", Sort = 30)]
        public string ApplyManagerName { get; set; }
        [Detail(AttrName = "违规网点代码", DefaultValue = "0", Sort = 35)]
        public string irregularitiesStationCode { get; set; }
        [Detail(AttrName = "违规网点名称", DefaultValue = "0", Sort = 40)]
        public string irregularitiesStationName { get; set; }
        [Detail(AttrName = "违规管理区代码", DefaultValue = "0", Sort = 45)]
        public string irregularitiesManagerCode { get; set; }
        [Detail(AttrName = "违规管理区名称", DefaultValue = "0", Sort = 50)]
        public string irregularitiesManagerName { get; set; }
        /// <summary>
        /// The type name and collection method sit at Sort 55 and 60, after the four violating-side
        /// columns at 35 to 50.
        /// </summary>
        [Detail(AttrName = "上报类型", DefaultValue = "0", Sort = 55)]
        public string ApplyTypeName { get; set; }
        [Detail(AttrName = "收取方式", DefaultValue = "0", Sort = 60)]
        public string CollectionMethod { get; set; }
        /// <summary>
        /// The amount and fee type are strings, so this type applies no rounding or currency
        /// format.
        /// </summary>
        [Detail(AttrName = "收取金额", DefaultValue = "0", Sort = 65)]
        public string price { get; set; }
        [Detail(AttrName = "费用类型", DefaultValue = "0", Sort = 70)]
        public string priceType { get; set; }
        [Detail(AttrName = "添加时间", DefaultValue = "0", Sort = 75)]
        public string createDate { get; set; }
        [Detail(AttrName = "添加网点代码", DefaultValue = "0", Sort = 85)]
        public string createStationCode { get; set; }
        [Detail(AttrName = "添加网点名称", DefaultValue = "0", Sort = 90)]
        public string createStationName { get; set; }
        /// <summary>
        /// Declared after the two create-station members but given Sort 80, between createDate at
        /// 75 and createStationCode at 85. Where Sort sets column order, the adder name comes
        /// before the station columns.
        /// </summary>
        [Detail(AttrName = "添加人", DefaultValue = "0", Sort = 80)]
        public string createUserName { get; set; }
        /// <summary>
        /// CompleteDate and ApplySourceName both use Sort 95, so Sort alone does not order these
        /// two.
        /// </summary>
        [Detail(AttrName = "完成时间", DefaultValue = "0", Sort = 95)]
        public string CompleteDate { get; set; }
        [Detail(AttrName = "仲裁类型", DefaultValue = "0", Sort = 95)]
        public string ApplySourceName { get; set; }





    }

    #endregion

}
