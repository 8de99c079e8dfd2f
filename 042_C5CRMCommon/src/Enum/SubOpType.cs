using System;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 子Optype
    /// </summary>
   public enum SubOpType
    {
        /// <summary>
        /// 揽收扫描
        /// </summary>
        [EnumDescription("揽收扫描")]
        LS = 1001,
        /// <summary>
        /// 装件入车扫描
        /// </summary>
        [EnumDescription("装件入车扫描")]
        ZJRC = 1002,
        /// <summary>
        /// 下车扫描
        /// </summary>
        [EnumDescription("下车扫描")]
        XC = 1003,
        /// <summary>
        /// 退回件
        /// </summary>
        [EnumDescription("退回件")]
        TH = 1004,
        /// <summary>
        /// 派送扫描
        /// </summary>
        [EnumDescription("派送扫描")]
        PS = 1005,
        /// <summary>
        /// 签收扫描
        /// </summary>
        [EnumDescription("签收扫描")]
        QS = 1006,
        /// <summary>
        /// 装件入包扫描
        /// </summary>
        [EnumDescription("装件入包扫描")]
        RB=1007,
       /// <summary>
        /// 拆包扫描
        /// </summary>
        [EnumDescription("拆包扫描")]
        CB = 1008



    }
}
