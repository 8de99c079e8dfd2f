using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 推送中集系统话术枚举
    /// </summary>
    public enum YunjiPhrasebook
    {
        /// <summary>
        /// 89收到的外呼话术
        /// </summary>
        [EnumDescription("已联系核实，此件已正常签收，感谢您的反馈！")]
        Phrasebook1 = 0,
        /// <summary>
        /// 89收到的外呼话术
        /// </summary>
        [EnumDescription("已联系核实，网点仍在处理中，有问题您可联系：")]
        Phrasebook2 = 1,
        /// <summary>
        /// 89收到的外呼话术
        /// </summary>
        [EnumDescription("因客服核实信息时，您的电话未接通。如需帮助您可联系快递网点：")]
        Phrasebook3 = 2,
        /// <summary>
        /// 89收到的外呼话术
        /// </summary>
        [EnumDescription("您反馈的问题需自己联系商家处理，感谢您的反馈。")]
        Phrasebook4 = 3
    }
}
