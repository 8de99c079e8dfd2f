using System;
namespace Midero.Entity
{
    /// <summary>
    /// es:LH_STL_BILL_DETAILS_FC
    /// </summary>
    [Serializable]
    public class LhStlBillDetailsFc
    {
        /// <summary>
        /// desc:运费对账单运单明细表主键
        /// default:
        /// nullable:False
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// desc:运单号
        /// default:
        /// nullable:True
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// desc:运费对账单号
        /// default:
        /// nullable:True
        /// </summary>
        public string billNo { get; set; }
        /// <summary>
        /// desc:对账单类型
        /// default:
        /// nullable:True
        /// </summary>
        public string billType { get; set; }
        /// <summary>
        /// desc:子账单号
        /// default:
        /// nullable:True
        /// </summary>
        public string subBillNo { get; set; }
        /// <summary>
        /// desc:结算网点编码
        /// default:
        /// nullable:True
        /// </summary>
        public string settleOrgCode { get; set; }
        /// <summary>
        /// desc:结算网点名称
        /// default:
        /// nullable:True
        /// </summary>
        public string settleOrgName { get; set; }
        /// <summary>
        /// desc:结算中心编码
        /// default:
        /// nullable:True
        /// </summary>
        public string settleCenterCode { get; set; }
        /// <summary>
        /// desc:结算中心名称
        /// default:
        /// nullable:True
        /// </summary>
        public string settleCenterName { get; set; }
        /// <summary>
        /// desc:始发网点编码
        /// default:
        /// nullable:True
        /// </summary>
        public string sdOrgCode { get; set; }
        /// <summary>
        /// desc:始发网点名称
        /// default:
        /// nullable:True
        /// </summary>
        public string sdOrgName { get; set; }
        /// <summary>
        /// desc:单数
        /// default:
        /// nullable:True
        /// </summary>
        public long quantity { get; set; }
        /// <summary>
        /// desc:重量
        /// default:
        /// nullable:True
        /// </summary>
        public decimal weight { get; set; }
        /// <summary>
        /// desc:初始到付款
        /// default:
        /// nullable:True
        /// </summary>
        public decimal initialFcAmount { get; set; }
        /// <summary>
        /// desc:到付款
        /// default:
        /// nullable:True
        /// </summary>
        public decimal freightCollect { get; set; }
        /// <summary>
        /// desc:差异标识
        /// default:
        /// nullable:True
        /// </summary>
        public string diffFlg { get; set; }
        /// <summary>
        /// desc:差异金额
        /// default:
        /// nullable:True
        /// </summary>
        public decimal diffAmount { get; set; }
        /// <summary>
        /// desc:币种
        /// default:
        /// nullable:True
        /// </summary>
        public string currencyType { get; set; }
        /// <summary>
        /// desc:汇率
        /// default:
        /// nullable:True
        /// </summary>
        public decimal exchangeRate { get; set; }
        /// <summary>
        /// desc:删除标识
        /// default:
        /// nullable:True
        /// </summary>
        public string deleteFlg { get; set; }
        /// <summary>
        /// desc:备注说明
        /// default:
        /// nullable:True
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// desc:备用字段1
        /// default:
        /// nullable:True
        /// </summary>
        public string backup1 { get; set; }
        /// <summary>
        /// desc:备用字段2
        /// default:
        /// nullable:True
        /// </summary>
        public string backup2 { get; set; }
        /// <summary>
        /// desc:创建时间
        /// default:
        /// nullable:True
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// desc:创建人工号
        /// default:
        /// nullable:True
        /// </summary>
        public string createEmployeeNo { get; set; }
        /// <summary>
        /// desc:创建人姓名
        /// default:
        /// nullable:True
        /// </summary>
        public string createEmployeeName { get; set; }
        /// <summary>
        /// desc:创建人网点编码
        /// default:
        /// nullable:True
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// desc:创建人网点名称
        /// default:
        /// nullable:True
        /// </summary>
        public string createOrgName { get; set; }
        /// <summary>
        /// desc:更新时间
        /// default:
        /// nullable:True
        /// </summary>
        public DateTime modifyTime { get; set; }
        /// <summary>
        /// desc:更新人工号
        /// default:
        /// nullable:True
        /// </summary>
        public string modifyEmployeeNo { get; set; }
        /// <summary>
        /// desc:更新人姓名
        /// default:
        /// nullable:True
        /// </summary>
        public string modifyEmployeeName { get; set; }
        /// <summary>
        /// desc:更新人网点编码
        /// default:
        /// nullable:True
        /// </summary>
        public string modifyOrgCode { get; set; }
        /// <summary>
        /// desc:更新人网点名称
        /// default:
        /// nullable:True
        /// </summary>
        public string modifyOrgName { get; set; }
        /// <summary>
        /// Being a non-nullable decimal, this defaults to 0 on a new instance, so a record that
        /// never had it set cannot be told apart from one whose fee is truly zero. Unlike the
        /// column-mapped fields above, it has no desc or nullable notes to say whether the stored
        /// value may be null. If it may, reading null into this type needs explicit handling. It
        /// sits beside freightCollect and initialFcAmount, but no code here links it to them, so
        /// keep them consistent wherever the record is filled.
        /// </summary>
        public decimal fcFee { get; set; }
        /// <summary>
        /// This holds a free-form string with no default, so it is null until assigned and any
        /// caller that compares or switches on it must allow for null. No set of allowed values is
        /// enforced here. Any values it is matched against elsewhere must be kept in step with
        /// whatever writes it. Because the class is marked Serializable, renaming or retyping this
        /// property or fcFee changes the serialized shape of every stored or transmitted
        /// LhStlBillDetailsFc.
        /// </summary>
        public string fcCalMethod { get; set; }
    }
}
