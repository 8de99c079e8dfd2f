using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 绑定类型
    /// </summary>
    public enum MatOrgType
    {
        /// <summary>
        /// 客户
        /// </summary>
        [EnumDescription("客户")]
        CLIENT = 1,

        /// <summary>
        /// 业务员
        /// </summary>
        [EnumDescription("业务员")]
        EMPLOYEE = 2,

        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        BRANCH = 3
    }
}
