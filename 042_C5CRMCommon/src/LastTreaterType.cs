/*
 * Organisation level of the last handler, from head office (0) through management area, province
 * region, transfer centre and branch company to sub-department (5), each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum LastTreaterType
    {
        [NORRAREL.Framework.Utility.EnumDescription("总公司")]
        HEAD = 0,
        [NORRAREL.Framework.Utility.EnumDescription("管区")]
        MANAGE_AREA = 1,
        [NORRAREL.Framework.Utility.EnumDescription("省区")]
        REGION_MANAGE = 2,
        [NORRAREL.Framework.Utility.EnumDescription("转运中心")]
        TRANSFER_CENTER = 3,
        [NORRAREL.Framework.Utility.EnumDescription("分公司")]
        BRANCH = 4,
        [NORRAREL.Framework.Utility.EnumDescription("分部")]
        SUB_DEPARTMENT = 5,
        /// <summary>
        /// Values 6 to 11 continue one apart and carry no EnumDescription.
        /// </summary>
        BackBill = 6,
        CS = 7,
        Destination = 8,
        FillIn = 9,
        Node = 10,
        Origin = 11
    }
}
