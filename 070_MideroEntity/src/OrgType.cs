/*
 * Organization type codes: 1 to 7 and 99 carry display descriptions, while 100 to 114 form a
 * second set described only at 113 and 114.
 */
namespace Midero.Entity
{
    using NORRAREL.Framework.Utility;
    /// <summary>
    /// 组织类型
    /// </summary>
    public enum OrgType
    {
        [EnumDescription("转运中心")]
        TRANSFER_CENTER = 1,
        [EnumDescription("分公司")]
        BRANCH = 2,
        [EnumDescription("分部")]
        SUB_DEPARTMENT = 3,
        [EnumDescription("虚拟分部")]
        DEPARTMENT = 4,
        [EnumDescription("业务员")]
        EMPLOYEE = 5,
        [EnumDescription("客户")]
        CLIENT = 6,
        [EnumDescription("商家")]
        SALLER = 7,
        [EnumDescription("总公司")]
        HEAD = 99,
        B = 100,
        Branch = 101,
        C = 102,
        CM = 103,
        Customer = 104,
        Employee = 105,
        MDM = 106,
        MMYZ = 107,
        NETWORK = 108,
        Rookie = 109,
        /// <summary>
        /// Differs from transferCenter (112) only by letter case, so matching by name must stay
        /// case-sensitive.
        /// </summary>
        TransferCenter = 110,
        dispatchBranch = 111,
        transferCenter = 112,
        /// <summary>
        /// Shares its description with SUB_DEPARTMENT (3), so the description alone cannot tell
        /// them apart.
        /// </summary>
        [EnumDescription("分部")]
        分部 = 113,
        [EnumDescription("网点")]
        网点 = 114
    }
}
