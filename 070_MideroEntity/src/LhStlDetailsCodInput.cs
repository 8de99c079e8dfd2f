using System;
using Newtonsoft.Json;


namespace Midero.Entity
{
    /// <summary>
    /// Marked serializable and has only public auto-properties, so both binary serialization and
    /// Json.NET carry every property, retired ones included. With no JsonProperty attributes, the
    /// JSON keys are the property names exactly as spelled, so renaming a property silently changes
    /// the wire format.
    /// </summary>
    [Serializable]
    public  class LhStlDetailsCodInput
    {
        /// <summary>
        /// ID 作废
        /// </summary>
        public string id
        {
           // Retired but still serialized. Removing the property would change the shape that other
           // readers of this record expect.
           get;set;
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo
        {
            get;set;
        }

        /// <summary>
        /// 订单号 作废
        /// </summary>
        public string orderNo
        {
           get;set;
        }

        /// <summary>
        /// 始发地网点 作废
        /// </summary>
        public string sendOrgCode
        {
           get;set;
        }

        /// <summary>
        /// 始发地网点名称 作废
        /// </summary>
        public string sendOrgName
        {
          get;set;
        }

        /// <summary>
        /// 始发地结算网点 作废
        /// </summary>
        public string sendSettleCode
        {
            get;set;
        }

        /// <summary>
        /// 始发地结算网点名称 作废
        /// </summary>
        public string sendSettleName
        {
            get;set;
        }

        /// <summary>
        /// 目的地网点
        /// </summary>
        public string deliveryOrgCode
        {
          get;set;
        }

        /// <summary>
        /// 目的地
        /// </summary>
        public string deliveryOrgName
        {
            get;set;
        }

        /// <summary>
        /// 目的地结算网点 作废
        /// </summary>
        public string deliverySettleCode
        {
            get;set;
        }

        /// <summary>
        /// 目的地结算网点名称 作废
        /// </summary>
        public string deliverySettleName
        {
            get;set;
        }

        /// <summary>
        /// 揽件员编码 作废
        /// </summary>
        public string takingEmpCode
        {
          get;set;
        }

        /// <summary>
        /// 揽件员姓名 作废
        /// </summary>
        public string takingEmpName
        {
          get;set;
        }

        /// <summary>
        /// 派件员编码
        /// </summary>
        public string delivererCode
        {
          get;set;
        }

        /// <summary>
        /// 派件员姓名
        /// </summary>
        public string delivererName
        {
          get;set;
        }

        /// <summary>
        /// 客户编码 作废
        /// </summary>
        public string sendCustomerCode
        {
          get;set;
        }

        /// <summary>
        /// 客户名称 作废
        /// </summary>
        public string sendCustomerName
        {
            get;set;
        }

        /// <summary>
        /// 结算客户编码 作废
        /// </summary>
        public string settleCustomerCode
        {
            get;set;
        }

        /// <summary>
        /// 结算客户名称 作废
        /// </summary>
        public string settleCustomerName
        {
            get;set;
        }

        /// <summary>
        /// 客户类型编码 作废
        /// </summary>
        public string customerTypeCode
        {
            get;set;
        }

        /// <summary>
        /// 客户类型名称 作废
        /// </summary>
        public string customerTypeName
        {
            get;set;
        }

        /// <summary>
        /// 原COD金额
        /// </summary>
        public decimal initialCodAmount
        {
            // A non-nullable decimal, so a missing value reads as 0. Callers cannot tell "no
            // original amount" from an amount of zero.
            get;set;
        }

        /// <summary>
        /// 实际COD金额
        /// </summary>
        public decimal actualCodAmount
        {
            // Kept separate from initialCodAmount so the collected amount can differ from the
            // original one. Nothing here enforces any relation between the two.
            get;set;
        }

        /// <summary>
        /// 始发佣金
        /// </summary>
        public decimal senderCodYsCharge
        {
          // This and the three fee fields below are plain decimals with no range check, so
          // negative values pass through unchanged.
          get;set;
        }

        /// <summary>
        /// 始发服务费
        /// </summary>
        public decimal senderCodYfCharge
        {
          get;set;
        }

        /// <summary>
        /// 派送服务费
        /// </summary>
        public decimal delivererCodCharge
        {
          get;set;
        }

        /// <summary>
        /// COD手续费
        /// </summary>
        public decimal codFee
        {
          get;set;
        }

        /// <summary>
        /// 件数
        /// </summary>
        public long quantity
        {
          // A long with a default of 0. A record that omits the piece count deserializes as zero
          // pieces, not as unknown.
          get;set;
        }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight
        {
          // The unit is not fixed here. Whatever unit the producer uses is passed through as is.
          get;set;
        }

        /// <summary>
        /// 付款方式 作废
        /// </summary>
        public string paymentType
        {
            get;set;
        }

        /// <summary>
        /// 签收标志 作废
        /// </summary>
        public string signoffFlg
        {
           get;set;
        }

        /// <summary>
        /// 币种 作废
        /// </summary>
        public string currencyType
        {
            get;set;
        }

        /// <summary>
        /// 汇率 作废
        /// </summary>
        public decimal exchangeRate
        {
           // Retired. A default of 0 means multiplying by it zeroes any amount, so nothing should
           // start reading it again without setting it.
           get;set;
        }

        /// <summary>
        /// 流水记录时间
        /// </summary>
        public DateTime recordTime
        {
            // A non-nullable DateTime, so an absent time becomes DateTime.MinValue, not null. Any
            // check for "not set" has to compare against MinValue. The same holds for every
            // DateTime property below.
            get;set;
        }

        /// <summary>
        /// 派件时间
        /// </summary>
        public DateTime deliveryScanTime
        {
            // There is no ordering check against collectInTime or recordTime, so a later scan than
            // check-in is accepted.
            get;set;
        }

        /// <summary>
        /// COD入库时间
        /// </summary>
        public DateTime collectInTime
        {
            get;set;
        }

        /// <summary>
        /// 创建日期 作废
        /// </summary>
        public DateTime createTime
        {
            // Retired. It is not filled automatically, so it stays DateTime.MinValue unless a
            // caller sets it.
            get;set;
        }

        /// <summary>
        /// POS金额 作废
        /// </summary>
        public decimal posAmount
        {
          get;set;
        }

        /// <summary>
        /// POS手续费 作废
        /// </summary>
        public decimal posFee
        {
            get;set;
        }

        /// <summary>
        /// POS原返还始发服务费金额 作废
        /// </summary>
        public decimal posYfSendFee
        {
            get;set;
        }

        /// <summary>
        /// POS原返还目的站服务费 作废
        /// </summary>
        public decimal posYfDeliveryFee
        {
            get;set;
        }

        /// <summary>
        /// POS受理时间 作废
        /// </summary>
        public DateTime posTime
        {
          get;set;
        }

        /// <summary>
        /// 修改日期 作废
        /// </summary>
        public DateTime modifyTime
        {
           get;set;
        }

        /// <summary>
        /// 修改操作员名称 作废
        /// </summary>
        public string modifyEmployeeName
        {
            get;set;
        }
        /// <summary>
        ///修改操作员工号 作废
        /// </summary>
        public string modifyEmployeeNo { get; set; }

        /// <summary>
        /// 修改操作部门编码 作废
        /// </summary>
        public string modifyOrgCode
        {
            get;set;
        }

        /// <summary>
        /// 修改操作部门名称 作废
        /// </summary>
        public string modifyOrgName
        {
            get;set;
        }

        /// <summary>
        /// 确认标志 作废
        /// </summary>
        public string confirmFlg
        {
            get;set;
        }

        /// <summary>
        /// COD类型
        /// </summary>
        public string codType
        {
            // A free-form string, so any value or null is accepted. The allowed codes are decided
            // by whoever consumes this record.
            get;set;
        }

        /// <summary>
        /// 签收上传时间 作废
        /// </summary>
        public DateTime signoffUploadTime
        {
          get;set;
        }

        /// <summary>
        /// 备用字段1 作废
        /// </summary>
        public string backup1
        {
            get;set;
        }

        /// <summary>
        /// 备用字段2 作废
        /// </summary>
        public string backup2
        {
            get;set;
        }

        /// <summary>
        /// 对账方式 作废
        /// </summary>
        public string reconciliationMode
        {
            get;set;
        }

        /// <summary>
        /// 对账状态 作废
        /// </summary>
        public string reconciliationStatus
        {
          get;set;
        }
    }
}
