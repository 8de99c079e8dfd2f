/*
 * Holds one goods line with name, weight, fee and size fields, all stored as strings with no
 * parsing or unit handling.
 */
namespace C5.CRM.Service.Contract
{
    public class UrgeOrderGoodsDetail
    {
        public string GoodsName { get; set; }
        public string GoodsWeight { get; set; }
        public string Name { get; set; }
        public string Weight { get; set; }

        public string GoodsFee { get; set; }
        public string GoodsHeight { get; set; }
        public string GoodsLength { get; set; }
        public string GoodsWidth { get; set; }
    }
}
