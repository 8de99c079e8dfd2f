using System;
namespace Midero.Entity
{
    /// <summary>
    /// 月结代收核对结果
    /// </summary>
    [Serializable]
    public class LhBillingCachPay:BaseRequestModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int autoId { get; set; }
        /// <summary>
        /// 单据生成日期
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime enteringTime { get; set; }
        /// <summary>
        /// 始发部门
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 代收金额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        public int payType { get; set; }
        /// <summary>
        /// 结算编码
        /// </summary>
        public string settCode { get; set; }
        /// <summary>
        /// 录入人员编码
        /// </summary>
        public string empCode { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime payTime { get; set; }
        /// <summary>
        /// 支付状态
        /// </summary>
        public int payStatus { get; set; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string extend1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string extend2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string extend3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string extend4 { get; set; }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string extend5 { get; set; }
        /// <summary>
        /// 快递归属部门
        /// </summary>
        public string matCode { get; set; }
        /// <summary>
        /// 快递归属客户
        /// </summary>
        public string matCustomer { get; set; }
        /// <summary>
        /// 快递归属人
        /// </summary>
        public string matEmp { get; set; }
        /// <summary>
        /// 快递归属部门Name
        /// </summary>
        public string matOrg { get; set; }
        /// <summary>
        /// 扫描状态
        /// </summary>
        public int scanStatus { get; set; }
        /// <summary>
        /// 录入人编码
        /// </summary>
        public string enteringUserCode { get; set; }
        /// <summary>
        /// 运单备注（长短件）
        /// </summary>
        public string remarkBilling { get; set; }
        /// <summary>
        /// 录入方式
        /// </summary>
        public int dataEnterFlag { get; set; }
        /// <summary>
        /// 结算客户名称
        /// </summary>
        public string SettName { get; set; }
        /// <summary>
        /// 快递归属部门名称
        /// </summary>
        public string MatName { get; set; }
        /// <summary>
        /// 快递归属客户名称
        /// </summary>
        public string MatCustomerName { get; set; }
        /// <summary>
        /// Display name resolved for the entry staff code, separate from enteringUserName, which
        /// belongs to enteringUserCode.
        /// </summary>
        public string EmpName { get; set; }
        /// <summary>
        /// 关联寄件客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 匹配快递员
        /// </summary>
        public string MatEmpName { get; set; }
        /// <summary>
        /// 匹配归属部门
        /// </summary>
        public string MatOrgName { get; set; }
        /// <summary>
        /// 运单金额
        /// </summary>
        public decimal  BillAmount { get; set; }
        /// <summary>
        /// 单据生成时间
        /// </summary>
        public DateTime BillCreateTime { get; set; }
        /// <summary>
        /// Collected minus billed, recomputed on every read and never stored. For example, 120.50
        /// collected against a 100.00 waybill gives 20.50, and 80 against 100 gives -20. Both
        /// operands are non-nullable decimals, so no waybill amount leaves BillAmount at 0 and the
        /// result equals the collected amount.
        /// </summary>
        public decimal  MakeProfit { get { return amount - BillAmount; } }
        /// <summary>
        /// 支付类型名称
        /// </summary>
        public string PayTypeName { get; set; }
        /// <summary>
        /// 录入人姓名
        /// </summary>
        public string enteringUserName { get; set; }
      
        /// <summary>
        /// 录入方式名称
        /// </summary>
        public string dataEnterFlagName
        {
            // The label is derived from dataEnterFlag on each read with no setter, so changing the
            // flag is the only way to change the label.
            get
            {
                // Only 0 and 1 have labels. Any other value of dataEnterFlag, including an unset
                // default of 0 being read as manual entry, must be kept in mind when new entry
                // methods are added.
                if (dataEnterFlag == 0)
                {
                    // Label for flag 0, manual entry.
                    return "手动录入";
                }
                else if (dataEnterFlag == 1)
                {
                    // Label for flag 1, scan entry.
                    return "扫描录入";
                }
                // Unknown entry methods yield an empty label rather than null, so display code can
                // bind it without a null check.
                return "";
            }
        }
       

    }
}
