using System;

namespace Midero.Entity
{
    /// <summary>
    /// 变更明细
    /// </summary>
    [Serializable]
    public class CrmChangeDetails
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance has every string property null, every
        /// int and Int64 property 0, and every DateTime property, including extend05,
        /// DateTime.MinValue. The date properties are not nullable, so a date that was never set
        /// cannot be told apart from one set to DateTime.MinValue, and code reading them must treat
        /// that value as "no date". Keep a public parameterless constructor, because serializers
        /// and mappers that create the object before filling its properties need one.
        /// </summary>
        public CrmChangeDetails()
        { }

        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 申请网点ID
        /// </summary>
        public string applyerStationId { get; set; }
        /// <summary>
        /// 目的地ID
        /// </summary>
        public string destinationId { get; set; }
        /// <summary>
        /// 申请类型
        /// </summary>
        public int applyType { get; set; }
        /// <summary>
        /// 责任网点ID
        /// </summary>
        public string liabilityStationId { get; set; }
        /// <summary>
        /// 责任网点名字
        /// </summary>
        public string liabilityStationName { get; set; }
        /// <summary>
        /// 揽件时间
        /// </summary>
        public DateTime takeDate { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime applyDate { get; set; }
        /// <summary>
        /// 确认时间
        /// </summary>
        public DateTime confirmDate { get; set; }
        /// <summary>
        /// 罚款金额
        /// </summary>
        public Int64 amercement { get; set; }
        /// <summary>
        /// 发送网点ID
        /// </summary>
        public string sendStationId { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public int dataType { get; set; }
        /// <summary>
        /// 扩展字段01
        /// </summary>
        public string extend01 { get; set; }
        /// <summary>
        /// 扩展字段02
        /// </summary>
        public string extend02 { get; set; }
        /// <summary>
        /// 扩展字段03
        /// </summary>
        public string extend03 { get; set; }
        /// <summary>
        /// 扩展字段04
        /// </summary>
        public string extend04 { get; set; }
        /// <summary>
        /// 扩展字段05
        /// </summary>
        public DateTime extend05 { get; set; }
        /// <summary>
        /// 资料寄出中心编码
        /// </summary>
        public string materialSentOrgCode { get; set; }
        /// <summary>
        /// 结算中心编码
        /// </summary>
        public string settOrgCode { get; set; }
        /// <summary>
        /// 结算出账时间
        /// </summary>
        public DateTime settBillingTime { get; set; }
        /// <summary>
        /// 结算出账标识
        /// </summary>
        public string settBillingFlag { get; set; }
        /// <summary>
        /// 出账操作人员编码
        /// </summary>
        public string settBillingUser { get; set; }
        /// <summary>
        /// 稽核完成日期
        /// </summary>
        public DateTime auditTime { get; set; }
        /// <summary>
        /// 稽核人员编码
        /// </summary>
        public string auditUser { get; set; }
        /// <summary>
        /// 结算出账单号
        /// </summary>
        public string settBillingNo { get; set; }
        /// <summary>
        /// 绑定变更时间
        /// </summary>
        public DateTime changeBindingTime { get; set; }
        /// <summary>
        /// 绑定变更标识
        /// </summary>
        public int changeBindingFlag { get; set; }
        /// <summary>
        /// 绑定变更操作人员编码
        /// </summary>
        public string changeBindingUser { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public Int64 versionNo { get; set; }
        /// <summary>
        /// 投诉人工号
        /// </summary>
        public string complaintUserCode { get; set; }
        /// <summary>
        /// 责任主体ID
        /// </summary>
        public string liabilityId { get; set; }
        /// <summary>
        /// 投诉人姓名
        /// </summary>
        public string complaintUserName { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 责任ID
        /// </summary>
        public string dutyId { get; set; }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string stationCode { get; set; }
        /// <summary>
        /// 派送中心编码
        /// </summary>
        public string deliveryOrgCode { get; set; }
        /// <summary>
        /// 仲裁结果
        /// </summary>
        public string arbitrageResult { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
    }
}
