using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费操作类型（揽收、揽收+下车）
    /// </summary>
    public enum ChargeOpType
    {
        /// <summary>
        /// 揽收数据
        /// </summary>
        [EnumDescription("揽收数据")]
        Op310 = 1,

        /// <summary>
        /// 揽收+下车数据
        /// </summary>
        [EnumDescription("揽收+下车数据")]
        Op310AndOp710 = 2
    }
}
