using System;
using System.CodeDom.Compiler;

using NORRAREL.SecurityCenter.Core.Entity;
using NORRAREL.Framework.Utility.Entities;

namespace Midero.Entity.Criterion
{
    /// <summary>
    /// Filter criteria for material-number records; every member is nullable, so a member left null
    /// can stand for a criterion that was not supplied.
    /// </summary>
    public class TMdmActivedMaterialCritertion 
    {
        /// <summary>
        /// 物料代码
        /// </summary>
        public string Material_code
        {
            get;
            set;
        }
        /// <summary>
        /// 开始单号
        /// </summary>
        public string Start_no
        {
            get;
            set;
        }
        /// <summary>
        /// 结束单号
        /// </summary>
        public string End_no
        {
            // Start_no and End_no are strings, so any ordering between them is textual and not
            // numeric.
            get;
            set;
        }
        /// <summary>
        /// 状态（-1：仅作废,1：生效）
        /// </summary>
        public string Status
        {
            // Status and Control_status hold their codes as strings, so a caller passes "-1" or
            // "3" and not a number.
            get;
            set;
        }
        /// <summary>
        /// 作废网点：
        /// </summary>
        public string Org_code
        {
            get;
            set;
        }
        /// <summary>
        /// 网点类型类型：由编码规则一致
        /// </summary>
        public string Org_type
        {
            get;
            set;
        }
        /// <summary>
        /// 作废方式
        /// （10：作废至库存1020， 20：丢失上报, 30：绿色破袋上报 40：共享）
        /// </summary>
        public string Actived_type
        {
            get;
            set;
        }
        /// <summary>
        /// 物料类型：码头异常袋物料编码1040无需输入物料类型
        /// </summary>
        public string Material_type
        {
            get;
            set;
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            // StartTime and EndTime are nullable, and nothing here checks that StartTime falls
            // before EndTime.
            get;
            set;
        }
        /// <summary>
        /// 审批状态(1:待审批,2:未通过,3:已通过)
        /// </summary>
        public string Control_status
        {
            get;
            set;
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string Waybill_No
        {
            get;
            set;
        }
    }

}
