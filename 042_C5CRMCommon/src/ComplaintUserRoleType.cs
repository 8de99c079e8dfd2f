using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 用户角色类型
    /// </summary>
    public enum ComplaintUserRoleType
    {
        /// <summary>
        /// 系统
        /// </summary>
        [EnumDescription("系统")]
        System = 0,

        /// <summary>
        /// 消费者
        /// </summary>
        [EnumDescription("消费者")]
        Consumer = 1,

        /// <summary>
        /// 生单方
        /// </summary>
        [EnumDescription("商家")]
        Business = 2,

        /// <summary>
        /// CP
        /// </summary>
        [EnumDescription("CP")]
        CP = 3,

        /// <summary>
        /// 菜鸟小二
        /// </summary>
        [EnumDescription("菜鸟小二")]
        CaiNiaoWaiter = 4,

        /// <summary>
        /// 菜鸟
        /// </summary>
        [EnumDescription("菜鸟")]
        CaiNiao = 5
    }
}
