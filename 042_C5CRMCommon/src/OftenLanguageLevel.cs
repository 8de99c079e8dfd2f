/*
 * Levels spaced by ten from 10 to 90, each with a display text such as front desk, back office,
 * phone quality inspection, order group, issue reply or report template. Values 91 to 98 follow
 * one apart after that block.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OftenLanguageLevel
    {
        [NORRAREL.Framework.Utility.EnumDescription("前台")]
        Before = 10,
        [NORRAREL.Framework.Utility.EnumDescription("后台")]
        Back = 20,
        [NORRAREL.Framework.Utility.EnumDescription("淘宝")]
        TaoBao = 30,
        [NORRAREL.Framework.Utility.EnumDescription("全网")]
        AllStation = 40,
        [NORRAREL.Framework.Utility.EnumDescription("电话质检")]
        PhoneQuality = 50,
        [NORRAREL.Framework.Utility.EnumDescription("接单组")]
        Order = 60,
        [NORRAREL.Framework.Utility.EnumDescription("问题件回复模板")]
        IssueReply = 70,
        [NORRAREL.Framework.Utility.EnumDescription("问题件上报模板")]
        IssueReport = 80,
        [NORRAREL.Framework.Utility.EnumDescription("异常损毁件")]
        ExceptionDamage = 90,
        /// <summary>
        /// Company (91) and Station (92) have no display text.
        /// </summary>
        Company = 91,
        Station = 92,
        /// <summary>
        /// Members 93 to 98 use Chinese identifiers and the short attribute name from the imported
        /// namespace, and each description repeats its identifier.
        /// </summary>
        [EnumDescription("全公司使用")]
        全公司使用 = 93,
        [EnumDescription("省内使用")]
        省内使用 = 94,
        [EnumDescription("省内市内")]
        省内市内 = 95,
        [EnumDescription("省内市际")]
        省内市际 = 96,
        [EnumDescription("省外使用")]
        省外使用 = 97,
        [EnumDescription("省际使用")]
        省际使用 = 98
    }
}
