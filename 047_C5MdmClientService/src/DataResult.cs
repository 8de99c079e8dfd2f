/*
 * Simple carrier for one result string; it holds no logic.
 */
namespace C5.Mdm.Client.Service
{
    public class DataResult
    {
        /// <summary>
        /// 调用支付控件时返回的结果字符串
        /// </summary>
        public string result { get; set; }
    }
}
