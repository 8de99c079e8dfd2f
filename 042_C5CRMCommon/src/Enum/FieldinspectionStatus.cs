/*
 * Field-inspection task states, stored as ints from 20 to 46, each labelled through
 * EnumDescription where the attribute is present.
 */
using System;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 处理状态
    /// </summary>
    public enum FieldinspectionStatus
    {
        /// <summary>
        /// 计划质检
        /// </summary>
        [EnumDescription("计划质检")]
        PlanQuality = 20,

        /// <summary>
        /// 已质检
        /// </summary>
        [EnumDescription("已质检")]
        Quality = 30,

        /// <summary>
        /// 已点名
        /// </summary>
        [EnumDescription("已点名")]
        Rollcall = 40,
        /// <summary>
        /// Values 41 to 43 have no EnumDescription; RollCall (43) and Rollcall (40) differ only in
        /// case, so case-insensitive name parsing can't tell them apart.
        /// </summary>
        Compiledanalysis = 41,
        Makerectification = 42,
        RollCall = 43,
        [EnumDescription("已完成")]
        已完成 = 44,
        [EnumDescription("稽查中")]
        稽查中 = 45,
        [EnumDescription("过期任务")]
        过期任务 = 46
    }
}
