/*
 * Kinds of operation frequency, each with a display label given through EnumDescription. The
 * values are explicit, so Taking is 10 even though it is declared last.
 */
using NORRAREL.Framework.Utility;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 操作频次类型
    /// </summary>
    public enum OpFrequencyIoType
    {
        [EnumDescription("派件频次")]
        Handon = 20,

        [EnumDescription("收入频次")]
        Receive = 30,

        [EnumDescription("发出频次")]
        Send = 40,

        [EnumDescription("揽收频次")]
        Taking = 10
    }
}
