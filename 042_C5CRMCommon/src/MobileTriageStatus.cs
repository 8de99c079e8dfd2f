/*
 * Result codes for a phone-number lookup. Codes 1 to 4 are failures: bad number format, internal
 * server error, no station found, and a check that forbids calling the service. Codes 5 and 6 say
 * whether the match came from an order or a complaint, and 7 means other.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum MobileTriageStatus
    {
        [NORRAREL.Framework.Utility.EnumDescription("无效的电话号码格式")]
        ErrorMobile = 1,
        [NORRAREL.Framework.Utility.EnumDescription("内部服务错误")]
        ServerError = 2,
        [NORRAREL.Framework.Utility.EnumDescription("查无网点")]
        NoStation = 3,
        [NORRAREL.Framework.Utility.EnumDescription("校验失败，不能调用此服务")]
        NoCantactServer = 4,
        [NORRAREL.Framework.Utility.EnumDescription("查询结果来源于订单")]
        MobileResultFromOrder = 5,
        [NORRAREL.Framework.Utility.EnumDescription("查询结果来源投诉")]
        MobileResultFromComplaint = 6,
        [NORRAREL.Framework.Utility.EnumDescription("其他")]
        Others = 7
    }
}
