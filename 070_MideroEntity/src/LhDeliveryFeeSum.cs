using System;

namespace Midero.Entity
{
    /// <summary>
    /// 揽货应收
    /// </summary>
    [Serializable]
    public class LhDeliveryFeeSum
    {
        /// <summary>
        /// 网点编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 成功揽货
        /// </summary>
        public int successCount { get; set; }

        /// <summary>
        /// 揽件总数
        /// </summary>
        public int sumCount { get; set; }

        /// <summary>
        /// 运单异常
        /// </summary>
        public int failCount { get; set; }
    }
}
