using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 账单类型
    /// </summary>
    public enum SettTypeEnum
    {
        /// <summary>
        ///操作数据
        /// </summary>
        [EnumDescription("操作数据")]
        opdata = 0,

        /// <summary>
        /// 一站式账单
        /// </summary>
        [EnumDescription("一站式账单")]
        onestop = 1,

        /// <summary>
        /// 一站式本地未扫描
        /// </summary>
        [EnumDescription("一站式本地未扫描")]
        ontStopNoScan = 2
    }
}
