/*
 * Kinds of basic data for handheld terminals, each tagged with an EnumDescription label for
 * display. They are numbered explicitly from 0 to 16 with no gaps.
 */
using NORRAREL.Framework.Utility;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 手持终端基础数据类型
    /// </summary>
    public enum PdaBasicDataType
    {
        [EnumDescription("业务类型")]
        BUSINESS_TYPE = 0,

        [EnumDescription("快件内容")]
        EXPRESS_CONTENT = 1,

        [EnumDescription("时效")]
        EFFECTIVE_TYPE = 2,

        [EnumDescription("运输方式")]
        TRANSPORT_TYPE = 3,

        [EnumDescription("留仓件类型")]
        STAY = 4,

        [EnumDescription("客户")]
        CUS = 5,

        [EnumDescription("员工")]
        EMP = 6,

        [EnumDescription("组织机构")]
        ORG = 7,

        [EnumDescription("线路")]
        LINE = 8,

        [EnumDescription("操作频次")]
        OP_FREQ = 9,

        [EnumDescription("数据字典类型")]
        DATADICT = 10,

        [EnumDescription("业务规则类型")]
        BUSINESS_RULE = 11,

        [EnumDescription("线路频次")]
        LINE_FREQ = 12,

        [EnumDescription("线路频段")]
        LINE_SECTION = 13,

        [EnumDescription("条码类型")]
        SCAN_RULE = 14,

        [EnumDescription("司机")]
        DRIVER = 15,

        /// <summary>
        /// Every member sets its own number, so reordering the declarations leaves the values
        /// unchanged, while renumbering changes the integer each name stands for.
        /// </summary>
        [EnumDescription("离线用户数据")]
        USER_LIST = 16
    }
}
