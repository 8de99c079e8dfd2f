using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 费用类型
    /// </summary>
    public enum FeeType
    {
        /// <summary>
        /// 运费
        /// </summary>
        [EnumDescription("运费")]
        Fee_002=2,

        /// <summary>
        /// 充值
        /// </summary>
        [EnumDescription("充值")]
        Fee_001=1,


        /// <summary>
        /// 调整单
        /// </summary>
        [EnumDescription("调整单")]
        FEE_003=3,

        /// <summary>
        /// 包仓费
        /// </summary>
        [EnumDescription("包仓费")]
        Fee_004=4,

        /// <summary>
        /// 派送费
        /// </summary>
        [EnumDescription("派送费")]
        FEE_005=5,

        /// <summary>
        /// 物料
        /// </summary>
        [EnumDescription("物料")]
        FEE_006=6,

        /// <summary>
        /// 超区件
        /// </summary>
        [EnumDescription("超区件")]
        FEE_007=7,
        [EnumDescription("分拣")]
        分拣 = 8
    }
}
