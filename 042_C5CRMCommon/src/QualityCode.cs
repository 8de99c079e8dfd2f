/*
 * Quality-check group codes 10 to 17, including the call group, complaint handling group,
 * order-taking group, field inspection group, phone quality inspection group and ordering, each
 * with display text. Codes 18 and 19 have none.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityCode
    {
        [NORRAREL.Framework.Utility.EnumDescription("话务组")]
        Front = 10,
        [NORRAREL.Framework.Utility.EnumDescription("投诉处理组")]
        Back = 11,
        [NORRAREL.Framework.Utility.EnumDescription("企业QQ")]
        QQ = 12,
        [NORRAREL.Framework.Utility.EnumDescription("淘宝组")]
        TaoBao = 13,
        [NORRAREL.Framework.Utility.EnumDescription("接单组")]
        TelOrder = 14,
        [NORRAREL.Framework.Utility.EnumDescription("实地质检组")]
        FieldInspection = 15,
        [NORRAREL.Framework.Utility.EnumDescription("电话质检组")]
        QualityInspection = 16,
        [NORRAREL.Framework.Utility.EnumDescription("下单")]
        Order = 17,
        CooBuyShopUp = 18,
        NewSatisfaction_ReturndVisit = 19
    }
}
