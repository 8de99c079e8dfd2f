namespace C5.Solr.Customer.Model
{
    /// <summary>
    /// 客户查询请求
    /// </summary>
    public class CustomerQryRequest
    {
        /// <summary>
        /// 联系电话（手机或固话，模糊匹配）
        /// </summary>
        public string ContactNo { get; set; }
    }
}
