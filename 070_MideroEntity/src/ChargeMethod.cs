using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费方式枚举
    /// </summary>
    public enum ChargeMethod
    {
        /// <summary>
        /// 按网点扫描
        /// </summary>
        [EnumDescription("按网点扫描")]
        Scan = 1,

        /// <summary>
        /// 按物料发放
        /// </summary>
        [EnumDescription("按物料发放")]
        Grant = 2
    }
}
