using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 对象类型，1 正常，2 退回一次，3 退回二次，5 错发转发一次，6 错发转发二次，7、滞留一次，8、滞留二次,9类型无关
    /// </summary>
    public enum IoType
    {
        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        NARMAR = 1,
        /// <summary>
        /// 退回一次
        /// </summary>
        [EnumDescription("退回一次")]
        RETURN1 = 2,

        /// <summary>
        /// 退回二次
        /// </summary>
        [EnumDescription("退回二次")]
        RETURN2 = 3,

        /// <summary>
        /// 错发转发一次
        /// </summary>
        [EnumDescription("错发转发一次")]
        WRONG1 = 5,

        /// <summary>
        /// 错发转发二次
        /// </summary>
        [EnumDescription("错发转发二次")]
        WRONG2 = 6,

        /// <summary>
        /// 滞留一次
        /// </summary>
        [EnumDescription("滞留一次")]
        RETENTION1 = 7,

        /// <summary>
        /// 滞留二次
        /// </summary>
        [EnumDescription("滞留二次")]
        RETENTION2 = 8,

        /// <summary>
        /// 类型无关
        /// </summary>
        [EnumDescription("类型无关")]
        TYPEIRRELEVANT = 9
    }
}
