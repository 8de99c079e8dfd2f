using System;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 催件：承运部门/责任网点类型
    /// </summary>
    public enum UrgeDutyStationType
    {
        /// <summary>
        /// 公司（暂时无）
        /// </summary>
        [EnumDescription("总公司")]
        HEAD = 0,
        /// <summary>
        /// 管理区
        /// </summary>
        [EnumDescription("管理区")]
        MANAGE_AREA = 1,
        /// <summary>
        /// 省区
        /// </summary>
        [EnumDescription("省区")]
        REGION_MANAGE =2,
        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]
        TRANSFER_CENTER = 3,
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH =4,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT = 5,
        /// <summary>
        /// 无目的网点
        /// </summary>
        [EnumDescription("无目的网点")]
        NULL = 6,
        Leafage = 7
    }
}
