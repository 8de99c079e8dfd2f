using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// Sync state with CaldeRen; zero means not synced, and 2 and 3 record the outcome of a sync.
    /// </summary>
    public enum IsSendCaldeRen
    {
        [NORRAREL.Framework.Utility.EnumDescription("不同步")]
        UnSend = 0,
        [NORRAREL.Framework.Utility.EnumDescription("同步")]
        Send = 1,
        [NORRAREL.Framework.Utility.EnumDescription("同步成功")]
        Succsess = 2,
        [NORRAREL.Framework.Utility.EnumDescription("同步失败")]
        Failure = 3
    }
}
