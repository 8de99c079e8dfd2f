using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 是否人工类型
    /// </summary>
    public enum ManMadeEnum
    {
        /// <summary>
        /// 人工绑定
        /// </summary>
        [EnumDescription("人工绑定")]
        Man = 1,

        /// <summary>
        /// 系统生成
        /// </summary>
        [EnumDescription("系统生成")]
        Auto = 0      
    }
}
