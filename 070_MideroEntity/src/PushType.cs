/*
 * Push flag stored as 0 for no push and 1 for push.
 */
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 推送类型（0:不推送1:推送）
    /// </summary>
    public enum PushType
    {
        [EnumDescription("不推送")]
        UnPush = 0,
        [EnumDescription("推送")]
        Push = 1
    }
}
