using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 出进港件
    /// </summary>
    public enum ComplaintExpressType
    {
        /// <summary>
        /// 出港件
        /// </summary>
        [EnumDescription("出港件")]
        ExpressSendOut = 0,

        /// <summary>
        /// 进港件
        /// </summary>
        [EnumDescription("进港件")]
        ExpressReciveIn = 1
    }
}
