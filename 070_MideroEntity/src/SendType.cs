/*
 * Push state of a record: 0 not pushed, 1 pushed, 2 waiting to be pushed.
 */
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 推送状态
    /// </summary>
    public enum SendType
    {
        [EnumDescription("已推送")]
        Send = 1,
        [EnumDescription("未推送")]
        UnSend = 0,
        [EnumDescription("待推送")]
        Sending = 2
    }
}
