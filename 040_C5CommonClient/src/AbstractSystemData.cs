namespace C5.Common.Client
{
    /// <summary>
    /// 系统参数数据基类：按键取参数值
    /// </summary>
    public abstract class AbstractSystemData
    {
        /// <summary>
        /// 取范围参数
        /// </summary>
        public abstract string AbSingleParamsByRange(string key);

        /// <summary>
        /// 取整数参数，没有时返回默认值
        /// </summary>
        public abstract int AbGetIntValue(string key, int defaultValue);

        /// <summary>
        /// 取字符串参数，没有时返回默认值
        /// </summary>
        public abstract string AbGetStringValue(string key, string defaultValue);
    }
}
