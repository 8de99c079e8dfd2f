using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// How a feedback sender can be reached; 0 is phone, so an unset field reads as phone.
    /// </summary>
    public enum FeedBackContactType
    {
        /// <summary>
        /// 电话
        /// </summary>
        [EnumDescription("电话")]
        PHONE = 0,

        /// <summary>
        /// QQ
        /// </summary>
        [EnumDescription("QQ")]
        QQ = 1,

        /// <summary>
        /// 邮箱
        /// </summary>
        [EnumDescription("邮箱")]
        EMAIL = 2
    }
}
