using System;

using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 物流-账单信息
    /// </summary>
    public class LhBillingListReturn
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 创建账单部门编码
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 账单编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 账单名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 账单号
        /// </summary>
        public string billingNo { get; set; }
        /// <summary>
        /// 客户账户类型1-交际 2-销售 3-市场
        /// </summary>
        public int userType { get; set; }
        /// <summary>
        /// 创建账单时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 创建账单员工编码
        /// </summary>
        public string createUserCode { get; set; }
        /// <summary>
        /// 账单总件数
        /// </summary>
        public int totalPcs { get; set; }
        /// <summary>
        /// 账单总重量
        /// </summary>
        public decimal totalWeight { get; set; }
        /// <summary>
        /// 账单总金额
        /// </summary>
        public decimal totalAmount { get; set; }
        /// <summary>
        /// 审核状态0-未审核 1-已审核
        /// </summary>
        public int auditFlag { get; set; }

        /// <summary>
        /// 审核状态0-未审核 1-已审核
        /// </summary>
        public string auditFlagName
        {
            // Computed on every read from auditFlag and never stored; setting auditFlag is the
            // only way to change it.
            get
            {
                // Only 0 and 1 map to a label; any other auditFlag gives an empty string rather
                // than throwing, so a new audit state added to the data shows blank here until a
                // case is added.
                switch (auditFlag)
                {
                    case 1:
                        // The label text comes from the enum member's description, so renaming
                        // that description changes what this property returns without any change
                        // to this class.
                        return EnumDescription.GetFieldText(EnumItems.SendFeeAuditStatusType.AUDIT);
                    case 0:
                        return EnumDescription.GetFieldText(EnumItems.SendFeeAuditStatusType.UNAUDIT);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime auditTime { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string auditUserCode { get; set; }
        /// <summary>
        /// 账单开始日期
        /// </summary>
        public DateTime startTime { get; set; }
        /// <summary>
        /// 账单结束日期
        /// </summary>
        public DateTime endTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }
        /// <summary>
        /// 冗余1	封账标志
        /// </summary>
        public string extend1 { get; set; }

        /// <summary>
        /// 冗余1	封账状态
        /// </summary>
        public string stateName
        {
            // Derived from extend1 on every read and has no setter, so extend1 is the single
            // source of the sealed state.
            get
            {
                // Only the exact string "1" counts as sealed; null, empty, "0", or any other text
                // shows "否", so an unset extend1 reads as not sealed.
                if (this.extend1 == "1")
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        /// <summary>
        /// 冗余2	
        /// </summary>
        public string extend2 { get; set; }
        /// <summary>
        /// 冗余3
        /// </summary>
        public string extend3 { get; set; }
        /// <summary>
        /// 冗余4
        /// </summary>
        public string extend4 { get; set; }
        /// <summary>
        /// 是否暂时账单：0、否1、是
        /// </summary>
        public int createBillFlag { get; set; }
        /// <summary>
        /// 创建账单人员姓名
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 审核人员名称
        /// </summary>
        public string auditUserName { get; set; }
    }
}
