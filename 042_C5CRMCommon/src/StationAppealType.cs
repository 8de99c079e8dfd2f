/*
 * Grounds a station gives when appealing a duty: the wrong station was judged responsible,
 * delivery followed the standard process, the customer agreed to withdraw, the parcel was left at
 * a locker or pickup point, or other (5).
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationAppealType
    {
        [NORRAREL.Framework.Utility.EnumDescription("责任公司判定错误")]
        DutyStationError = 1,
        [NORRAREL.Framework.Utility.EnumDescription("已按照公司标准流程派签，客户问题非我司责任")]
        CustomerProblem = 2,
        [NORRAREL.Framework.Utility.EnumDescription("已与客户成功协商、客户同意撤销，希望酌情处理")]
        ConsiderReduce = 3,
        [NORRAREL.Framework.Utility.EnumDescription("速易递、宝盒、鸟箱、易泊、快递宝、云柜等快递便捷代放点收")]
        InsteadConnection = 4,
        [NORRAREL.Framework.Utility.EnumDescription("其它")]
        OtherType = 5

    }
}
