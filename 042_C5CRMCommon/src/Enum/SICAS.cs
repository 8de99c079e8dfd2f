using System;

using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 组织层级类型
    /// </summary>
    public enum SICAS
    {
        /// <summary>
        /// 管理区
        /// </summary>
         [EnumDescription("管理区")]
         MANAGE_AREA = 1,

        /// <summary>
        /// 省区
        /// </summary>
         [EnumDescription("省区")]
        REGION_MANAGE = 2,

        /// <summary>
        /// 网点
        /// </summary>
         [EnumDescription("网点")]
        Stations = 3

    }
}
