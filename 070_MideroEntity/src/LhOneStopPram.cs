/*
 * Holds one waybill's outfield one-stop scan record as a plain settable property bag: charge-side
 * and bill-side weight, destination and product values, 0/1 flags for differences and adjustments,
 * and adjusted-result text fields. The only computed members are subWeight, which is billWeight
 * minus chargeWeight, and the four *Name properties, which turn an int flag into 否 or 是 for
 * display. The class never sets weightDiff, desDiff or proDiff from the paired values. Callers
 * must set those flags themselves, so they can disagree with subWeight.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 外场一站式扫描
    /// prame-参数
    /// </summary>
    public class LhOneStopPram
    {
        // 操作网点
        public string createOrgCode { get; set; }
        // 创建时间
        public System.DateTime createTime { get; set; }
        // 运单号
        public string waybillNo { get; set; }
        // 一站式称重时间 
        // 用于业务重量查询统计.
        public System.DateTime oneStopTime { get; set; }
        // 收方客户编码
        public string matCustomer { get; set; }
        // 收方客户名称
        public string matCustomerName { get; set; }
        // 寄方客户编码
        public string matSeller { get; set; }
        // 寄方名称
        public string matSellerName { get; set; }
        // 计费重量
        public decimal chargeWeight { get; set; }
        // 账单重量
        public decimal billWeight { get; set; }
        // 差值重量,账单重量-计费重量.
        public decimal subWeight { get { return (this.billWeight - this.chargeWeight); } }
        // 重量类型 - 计费重量/账单重量
        public string weightType { get; set; }
        // 计费目的地
        public string chargeDesCode { get; set; }
        // 计费目的地名称
        public string chargeDesCodeName { get; set; }
        // 账单目的地
        public string billDesCode { get; set; }
        // 账单目的地名称
        public string billDesCodeName { get; set; }
        // 计费产品
        public string chargePro { get; set; }
        // 计费产品名称
        public string chargeProName { get; set; }
        // 账单产品 
        public string billPro { get; set; }
        // 账单产品名称
        public string billProName { get; set; }
        //计费重量标志 1是 0否
        public int chageFlag { get; set; }
        // 重量差异 0否 1是
        public int difference { get; set; }
        // 重量标识 0否 1是
        public int weightDiff { get; set; }
        // 重量标识
        public string weightDiffName
        {
            // Has no backing field and is worked out on every read, so a later change to
            // weightDiff shows up at once.
            get
            {
                // Only exactly 0 gives 否. Any other value, such as 2 or -1, falls to the else
                // branch and gives 是.
                if (this.weightDiff==0) {
                    return "否";
                }
                else {
                    return "是";
                }
            }
        }
        // 目的地标识 0否 1是
        public int desDiff { get; set; }
        // 目的地标识
        public string desDiffName
        {
            // Follows the same rule as weightDiffName, applied to desDiff.
            get 
            {
                // For example, desDiff = 1 gives 是, while an unset desDiff is 0 by default and
                // gives 否.
                if (this.desDiff == 0)
                {
                    return "否";
                }
                else
                {
                    return "是";
                }
            }
        }
        // 产品标识 0否 1是
        public int proDiff { get; set; }
        // 产品标志
        public string proDiffName
        {
            // Follows the same rule, applied to proDiff.
            get 
            {
                // Any nonzero proDiff counts as 是.
                if (this.proDiff==0)
                {
                    return "否";
                }
                else
                {
                    return "是";
                }
            }
        }
        // 修改时间 
        public DateTime modifyTime { get; set; }
        // 修改员工CODE
        public string modifyUserCode { get; set; }
        // 调整标志 0否 1是
        public int adjustFlag { get; set; }
        // 重量调整 0否 1是
        public int weightAdjust { get; set; }
        // 目的地调整 0否 1是
        public int desAdjust { get; set; }
        // 调整 0否 1是
        public int adjust { get; set; }
        // 调整标志
        public string adjustName 
        {
            // Reads only adjust. Setting adjustFlag, weightAdjust or desAdjust alone leaves this
            // at 否.
            get
            {
                // With adjust = 0 this returns 否. Any nonzero value, for example 1, returns 是.
                if (this.adjust==0)
                {
                    return "否";
                }
                else
                {
                    return "是";
                }
            }
        }
        // 备注
        public string remark { get; set; }
        // 审核标志 
        public int auditFlag { get; set; }
        // 计费重量标志
        public string chargeWeightFlgName { get; set; }
        // 调整重量
        public string adjustWeight { get; set; }
        // 调整后目的地
        public string desOrgCode { get; set; }
        // 调整后目的地名称 
        public string desOrgName { get; set; }
        // 调整备注 
        public string adjustRemark { get; set; }
        // 调整状态
        public string adjustStatusName { get; set; }
    }
}
