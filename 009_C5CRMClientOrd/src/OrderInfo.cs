/*
 * One order row held as plain properties with no behaviour. It records who and which organisation
 * created and last changed the order, full sender and recipient contact and region details, goods
 * description and sizes, the pickup staff and branch, and cancellation, call, quality and upload
 * results. System is imported for DateTime, and every time field is nullable, so an unset time
 * stays null rather than becoming a default date.
 */
using System;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 客户端订单（CRM_ORDER 一行）
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// Id is a string, and nothing here creates or checks it.
        /// </summary>
        public string Id { get; set; }
        /// <summary>订单类型、服务类型</summary>
        public string OrderType { get; set; }
        public string ServiceType { get; set; }
        public DateTime? OrderCreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateOrgCode { get; set; }
        public string CreateOrgName { get; set; }
        public DateTime? ModifyTime { get; set; }
        public string ModifyUserCode { get; set; }
        public string ModifyOrgCode { get; set; }
        /// <summary>
        /// The sender and recipient blocks mirror each other field for field. Each region is stored
        /// as an id and a name that nothing here keeps consistent, so new fields belong in both
        /// blocks.
        /// </summary>
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderMobile { get; set; }
        public string SenderPhone { get; set; }
        public string SenderPostalCode { get; set; }
        public string SenderProvId { get; set; }
        public string SenderProvName { get; set; }
        public string SenderCityId { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCountyId { get; set; }
        public string SenderCountyName { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientMobile { get; set; }
        public string RecipientPhone { get; set; }
        public string RecipientPostalCode { get; set; }
        public string RecipientProvId { get; set; }
        public string RecipientProvName { get; set; }
        public string RecipientCityId { get; set; }
        public string RecipientCityName { get; set; }
        public string RecipientCountyId { get; set; }
        public string RecipientCountyName { get; set; }
        /// <summary>物品名称、件数、重量、价值、长宽高（文本）</summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// Quantity, weight, value and sizes are text, so any sum or comparison must parse them
        /// first and handle empty or non-numeric values.
        /// </summary>
        public string GoodsQty { get; set; }
        public string GoodsWeight { get; set; }
        public string GoodsFee { get; set; }
        public string GoodsLength { get; set; }
        public string GoodsWidth { get; set; }
        public string GoodsHeight { get; set; }
        public string Remark { get; set; }
        /// <summary>揽收业务员、揽收网点</summary>
        public string AcceptEmpCode { get; set; }
        public string AcceptEmpName { get; set; }
        public string AcceptOrgCode { get; set; }
        public string AcceptOrgName { get; set; }
        public DateTime? OrderCancelTime { get; set; }
        /// <summary>
        /// The cancel flag is text and separate from OrderCancelTime, and nothing here ties one to
        /// the other.
        /// </summary>
        public string IsCancelOrder { get; set; }
        public string CallId { get; set; }
        /// <summary>质量回访标记</summary>
        public int? QualityState { get; set; }
        /// <summary>上传状态、上传结果</summary>
        public int? UploadStatus { get; set; }
        public string UploadMessage { get; set; }
    }
}
