/*
 * Appeal grounds in which 60 is a malicious customer appeal and 70 is a problem not about express
 * service.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationTaobaoAppealType
    {
        [NORRAREL.Framework.Utility.EnumDescription("客户恶意申诉")]
        CustomerIllAppeal = 60,
        [NORRAREL.Framework.Utility.EnumDescription("非快件服务问题")]
        NoneExpressService = 70
    }
}
