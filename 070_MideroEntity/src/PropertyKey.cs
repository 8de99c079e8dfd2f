namespace Midero.Entity
{
    /// <summary>
    /// 表属性常量定义
    /// </summary>
    public class PropertyKey
    {
        /// <summary>
        /// 充电桩计费类型
        /// </summary>
        public static string CHARGE_TYPE = "CHARGE_TYPE";

        /// <summary>
        /// 配合测试的事业部编码
        /// </summary>
        public static string ORG_CODE = "ORG_CODE";

        /// <summary>
        /// 充电桩绑定状态
        /// </summary>
        public static string CHARGE_STATUS = "CHARGE_STATUS";

        /// <summary>
        /// 充电桩绑定Mac地址
        /// </summary>
        public static string BIND_CHARGE_MAC = "BIND_CHARGE_MAC";
    }
}
