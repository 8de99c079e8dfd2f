/*
 * Defines plain data carriers for bill input: a cutoff for deleting old local entries, per-source
 * timeout settings, print history rows, and the order payload exchanged with an overseas partner.
 * None of the classes has logic, constructors or initializers, so until a caller fills them,
 * reference properties start null, numbers start at zero and dates start at DateTime.MinValue. The
 * order payload nests a shipper, a consignee that extends the shipper, a list of declared goods
 * and a list of name/value extension fields. The lookup result wraps that same payload type.
 * Weights, prices, quantities and day counts are kept as text, so parsing and validation happen
 * wherever they are consumed.
 */
using System;
using System.Collections.Generic;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 清理本地旧录单的条件
    /// </summary>
    public class DeleteBillInputInfo
    {
        /// <summary>
        /// 创建时间早于此时间的录单被删除
        /// </summary>
        public DateTime CreateEndTime { get; set; }
    }

    /// <summary>
    /// 网点录单超时配置（def：运单来源类型 0-PDA,1-PC,2-EXE）
    /// </summary>
    public class TimeOutInfo
    {
        /// <summary>
        /// Held as text, so the 0/1/2 source codes are compared as strings, not numbers.
        /// </summary>
        public string Def { get; set; }
        /// <summary>
        /// A string, not an int, so whoever applies the timeout must parse it and decide how to
        /// treat empty or non-numeric text.
        /// </summary>
        public string TimeOutDays { get; set; }
    }

    /// <summary>
    /// 打印历史明细
    /// </summary>
    public class HistoryDetailsInfo
    {
        public string JobnNo { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Company { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string Address { get; set; }
        public string Departrue { get; set; }
        public string ToName { get; set; }
        public string ToPhone { get; set; }
        public string ToCompany { get; set; }
        public string ToProvince { get; set; }
        public string ToCity { get; set; }
        public string ToTown { get; set; }
        public string ToAddress { get; set; }
        public string Destination { get; set; }
        public string NameOfContents { get; set; }
        public string Goods { get; set; }
        public string Weight { get; set; }
        public string Volume { get; set; }
        public string Collect { get; set; }
        /// <summary>
        /// Topay and ToPay are two separate properties whose names differ only in letter case.
        /// </summary>
        public string Topay { get; set; }
        public string Insured { get; set; }
        public string Remark { get; set; }
        public string CashPay { get; set; }
        public string MouthPay { get; set; }
        public string ToPay { get; set; }
        public string IsInsured { get; set; }
        public string IsCON { get; set; }
        public string IsFreightCollect { get; set; }
        /// <summary>
        /// Only this and PrintDate are typed dates; if they are not assigned, they read as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public DateTime PrintDate { get; set; }
    }

    /// <summary>
    /// 国际件下单信息（境外合作方接口）
    /// </summary>
    public class AboardBillInputInfo
    {
        public string CustomerCode { get; set; }
        public string NORRARELWaybillNo { get; set; }
        public string OrderNo { get; set; }
        public string BuyerID { get; set; }
        /// <summary>
        /// The weight is text, while the piece count below is an int that defaults to 0.
        /// </summary>
        public string OrderWeight { get; set; }
        public int OrderPieces { get; set; }
        public string MailCargoType { get; set; }
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool ReturnSign { get; set; }
        public string ProductCode { get; set; }
        public string OrderRemark { get; set; }
        /// <summary>
        /// Null unless assigned, as are Consignee and both lists below, so readers must check
        /// before dereferencing.
        /// </summary>
        public ShipperInfo Shipper { get; set; }
        public ConsigneeInfo Consignee { get; set; }
        public List<InvoiceList> InvoiceList { get; set; }
        public List<ExtensionFieldList> ExtensionFieldList { get; set; }
    }

    /// <summary>
    /// 寄件人
    /// </summary>
    public class ShipperInfo
    {
        public string Name { get; set; }
        public string Company { get; set; }
        public string CountryCode { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Street { get; set; }
        public string Mobile { get; set; }
        public string TelePhone { get; set; }
    }

    /// <summary>
    /// 收件人
    /// </summary>
    public class ConsigneeInfo : ShipperInfo
    {
        /// <summary>
        /// Through inheritance, a consignee carries every shipper field (name, company, address
        /// parts, phones) plus the identity, postcode and email fields here.
        /// </summary>
        public string IdentificationNo { get; set; }
        public string IdentificationType { get; set; }
        public string Postcode { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// 申报物品
    /// </summary>
    public class InvoiceList
    {
        public string Sku { get; set; }
        public string Cnname { get; set; }
        public string Enname { get; set; }
        /// <summary>
        /// Price and quantity are both strings, so any line total has to be computed after parsing
        /// them elsewhere.
        /// </summary>
        public string UnitPrice { get; set; }
        public string SaleURL { get; set; }
        public string Quantity { get; set; }
        public string HSCode { get; set; }
        public string Note { get; set; }
        public string UnitCode { get; set; }
    }

    /// <summary>
    /// 扩展字段
    /// </summary>
    public class ExtensionFieldList
    {
        /// <summary>
        /// Used as a free-form key/value pair; because the pairs live in a List, the same FieldName
        /// can appear more than once.
        /// </summary>
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    }

    /// <summary>
    /// 境外合作方按单号查询的返回
    /// </summary>
    public class ForeignOrderItemInfo
    {
        /// <summary>
        /// Success is a string rather than a bool, so callers test its text to know whether
        /// OrderItem is filled.
        /// </summary>
        public string Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Reuses the submission type, so a queried order comes back in the same shape that was
        /// sent.
        /// </summary>
        public AboardBillInputInfo OrderItem { get; set; }
    }
}
