namespace Midero.Entity
{
    /// <summary>
    /// isDefault is an int flag, 0 for no and 1 for yes, so other values have no stated meaning.
    /// </summary>
    public class LhBillTempInfo
    {
        /// <summary>
        /// 模版编号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 模版名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 是否默认 0不是1是
        /// </summary>
        public int isDefault { get; set; }
        /// <summary>
        /// 模版内容
        /// </summary>
        public string content { get; set; }
    }
}
