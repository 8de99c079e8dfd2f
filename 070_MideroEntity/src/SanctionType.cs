using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 行管任务状态
    /// </summary>
    public enum SanctionType
    {
        /// <summary>
        /// 进行中
        /// </summary>
        [EnumDescription("进行中")]
        Ing = 1,

        /// <summary>
        /// 未开始
        /// </summary>
        [EnumDescription("未开始")]
        NotBeginning = 2,

        /// <summary>
        /// 已过期
        /// </summary>
        [EnumDescription("已过期")]
        Expired = 3,

        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Deleted = 4
    }
}
