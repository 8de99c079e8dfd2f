using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{


    /// <summary>
    /// 快件状态
    /// </summary>
   public enum ExpressStatus
    {
        /// <summary>
        /// 派件中
        /// </summary>
        [EnumDescription("派件中")]
        Send = 35,
        /// <summary>
        /// 已揽收
        /// </summary>
        [EnumDescription("已揽收")]
        Receipt = 10,
        /// <summary>
        /// 中转中
        /// </summary>
        [EnumDescription("中转中")]
        Transit = 20,
        /// <summary>
        /// 换单
        /// </summary>
        [EnumDescription("换单")]
        Exchange = 30,

        /// <summary>
        /// 派送失败
        /// </summary>
        [EnumDescription("派送失败")]
        SendFalse = 39,

        /// <summary>
        /// 派送成功
        /// </summary>
        [EnumDescription("派送成功")]
        SendSucess = 40,


        /// <summary>
        /// 签单返回
        /// </summary>
        [EnumDescription("签单返回")]
        WriteBack = 50,

    }
}
