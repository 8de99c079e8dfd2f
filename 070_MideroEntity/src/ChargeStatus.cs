using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费功能状态
    /// </summary>
    public enum ChargeStatus
    {
        /// <summary>
        /// 已停止
        /// </summary>
        [EnumDescription("已停止")]
        STOPPED = 0,

        /// <summary>
        /// 已暂停
        /// </summary>
        [EnumDescription("已暂停")]
        SUSPEND = 1,

        /// <summary>
        /// 已启动
        /// </summary>
        [EnumDescription("已启动")]
        STARTED = 2,

        /// <summary>
        /// 正运行
        /// </summary>
        [EnumDescription("正运行")]
        RUNNING = 3
    }
}
