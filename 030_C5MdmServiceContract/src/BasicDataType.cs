/*
 * Declares three enums whose members carry EnumDescription display labels. BasicDataType names the
 * base-data categories, CustomerStatus gives the upload states for customers, and
 * ForeignBasicDataType names the international base-data kinds.
 */
using NORRAREL.Framework.Utility;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 基础数据类型（名称即与服务端版本记录交换的类型代码）
    /// </summary>
    public enum BasicDataType
    {
        /// <summary>
        /// These members get implicit values from 0 in declaration order, so inserting a member
        /// shifts the numbers of every member after it. According to the summary, the names
        /// themselves are exchanged with the server, so renaming a member changes the code that is
        /// sent.
        /// </summary>
        [EnumDescription("组织机构")]
        Organization,
        [EnumDescription("组织机构档案")]
        OrganizationFiles,
        [EnumDescription("行政区域")]
        District,
        [EnumDescription("字典")]
        Dict,
        [EnumDescription("数据字典")]
        Dictionary,
        [EnumDescription("员工")]
        Employee,
        [EnumDescription("员工所属网点")]
        Employee2Org,
        [EnumDescription("人员与网点关系")]
        PersonVsOrgRelation,
        [EnumDescription("客户")]
        Customer,
        [EnumDescription("时效")]
        EffectiveType,
        [EnumDescription("快件")]
        Express,
        [EnumDescription("快件内容")]
        ExpressContent,
        [EnumDescription("快件内容类型")]
        ExpressContentType,
        [EnumDescription("运单前缀")]
        Expressbillprevfix,
        [EnumDescription("运单类型")]
        Expressbilltype,
        [EnumDescription("权限")]
        Pvprivilege,
        [EnumDescription("常量数据树")]
        ConstDataTree,
        [EnumDescription("扫描规则")]
        ScanRule,
        [EnumDescription("规则")]
        Rule,
        [EnumDescription("常规规则")]
        RegularRule,
        [EnumDescription("固定数据")]
        QFixData,
        [EnumDescription("国际数据")]
        ForeignData
    }

    /// <summary>
    /// 客户上传状态（取值即本地 Customer 表的 uploadFlag：0 待上传，1 已上传，2 上传失败）
    /// </summary>
    public enum CustomerStatus
    {
        /// <summary>
        /// Only 0 and 2 are defined, so casting 1 gives a value with no named member, and ToString
        /// returns "1".
        /// </summary>
        [EnumDescription("新增待上传")]
        New = 0,
        [EnumDescription("修改待重传")]
        Updating = 2
    }

    /// <summary>
    /// 国际基础数据类型
    /// </summary>
    public enum ForeignBasicDataType
    {
        /// <summary>
        /// These members take implicit values 0 through 3 in order, so reordering them changes
        /// their numeric values.
        /// </summary>
        [EnumDescription("正常")]
        Normal,
        [EnumDescription("异常")]
        Abnormal,
        [EnumDescription("国际客户")]
        Custmer,
        [EnumDescription("国际产品")]
        Product
    }
}
