using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 操作模块类型枚举
    /// 
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        [EnumDescription("系统设置")]
        System = 1,

        /// <summary>
        /// 财务结算
        /// </summary>
        [EnumDescription("财务结算")]
        Financial = 2,

        /// <summary>
        /// 仓储物料
        /// </summary>
        [EnumDescription("仓储物料")]
        Warehouse = 3,

        /// <summary>
        /// 数据分析
        /// </summary>
        [EnumDescription("数据分析")]
        Data = 4,

        /// <summary>
        /// 基础数据下载
        /// </summary>
        [EnumDescription("基础数据下载")]
        Download = 5,

        /// <summary>
        /// 安全认证中心
        /// </summary>
        [EnumDescription("安全认证中心")]
        SecurityCenter = 6
    }
}
