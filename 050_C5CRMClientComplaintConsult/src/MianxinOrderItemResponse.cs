namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 运单明细
    /// </summary>
    public class MianxinOrderItemResponse
    {
        /// <summary>
        /// 物品名称
        /// </summary>
        public string itemName { get; set; }


        /// <summary>
        /// 商品总价
        /// </summary>
        public string itemValue { get; set; }

        /// <summary>
        /// 物品数量
        /// </summary>
        public string itemNumber { get; set; }
    }
}
