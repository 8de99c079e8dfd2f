/*
 * Maps a tracking response in XML onto objects for XmlSerializer. The root responseInfo holds a
 * result code, an error text and tradeInfo, which splits tracking into a first and second phase.
 * Each phase wraps repeated detail elements in an array, and first-phase details can nest sender,
 * receiver and an items list. Each property binds to the exact element name in its attribute, and
 * XML names are case-sensitive, so the C# names need not match the XML. Elements missing from the
 * input leave their properties null, and all times and amounts stay as raw strings.
 */
using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
     /// <summary>
     /// XmlRoot fixes the expected root element name, so a document with any other root element
     /// fails to deserialize with this type.
     /// </summary>
     [XmlRoot("responseInfo")]
    public class NorrarelTwHkTraceInfo
    {
         /// <summary>
         /// Warehouse id, read as text from the wareHouseId element.
         /// </summary>
         [XmlElement(ElementName = "wareHouseId")]
         public string WareHouseId { get; set; }
        /// <summary>
        /// 1：成功, 0：失败 
        /// </summary>
         [XmlElement(ElementName = "responseCode")]
         public string ResponseCode { get; set; }
         /// <summary>
         /// 物流信息
         /// </summary>
         [XmlElement(ElementName = "tradeInfo")]
         public TradeInfo TradeInfo { get; set; }
         
         /// <summary>
        /// 错误信息
         /// </summary>
         [XmlElement(ElementName = "exceptionInfo")]
         public string ExceptionInfo { get; set; }
    }

     /// <summary>
     /// Either phase may be absent in a given reply, leaving that property null.
     /// </summary>
     public  class TradeInfo
     {
         /// <summary>
         /// 第一阶段EMS物流跟踪信息
         /// </summary>
         [XmlElement(ElementName = "firstInfos")]
         public FirstInfos FirstInfos { get; set; }
         /// <summary>
         /// 第二阶段物流跟踪信息
         /// </summary>
         [XmlElement(ElementName = "secondInfos")]
         public SecondInfos SecondInfos { get; set; }
     }

     /// <summary>
     /// XmlElement on an array with no XmlArray makes each repeated firstDetail child one array
     /// entry, and firstInfos itself acts as the wrapper.
     /// </summary>
     public  class FirstInfos
     {
          [XmlElement(ElementName = "firstDetail")]
         public FirstDetail [] FirstDetail { get; set; }
     }
     public class SecondInfos
     {
           [XmlElement(ElementName = "secondDetail")]
         public SecondDetail[] SecondDetail { get; set; }

     }

     /// <summary>
     /// The 14-digit time strings here are fixed width, so comparing them as strings sorts them in
     /// time order; use ParseExact with yyyyMMddHHmmss to get a DateTime.
     /// </summary>
     public class FirstDetail
     {
          /// <summary>
         /// 交易/订单下传接口传入的tradeOrderId
          /// </summary>
         [XmlElement(ElementName = "tradeOrderId")]
         public string TradeOrderId { get; set; }
         /// <summary>
         /// 邮件号码
         /// </summary>
         [XmlElement(ElementName = "mailNo")]
         public string MailNo { get; set; }
         /// <summary>
         /// ：邮件类型 0 ：收件;1发件
         /// </summary>
         [XmlElement(ElementName = "tradeType")]
         public string TradeType { get; set; }
         /// <summary>
         /// 创建时间 14位yyyyMMddHHmmss
         /// </summary>
         [XmlElement(ElementName = "createTime")]
         public string CreateTime { get; set; }
         /// <summary>
         /// 签收时间 14位yyyyMMddHHmmss
         /// </summary>
         [XmlElement(ElementName = "signTime")]
         public string SignTime { get; set; }
         /// <summary>
         /// 深圳EMS入库操作时间，14位yyyyMMddHHmmss，（如果发件模式下其他节点没有此节点）
         /// </summary>
         [XmlElement(ElementName = "stockInTime")]
         public string StockInTime { get; set; }
         /// <summary>
         /// 申报运单ID(有则原样返回，没有返回0)
         /// </summary>
         [XmlElement(ElementName = "orderHeadId")]
         public string OrderHeadId { get; set; }
         /// <summary>
         /// 寄件人信息（仅发件模式下需要这个节点返回信息）
         /// </summary>
         [XmlElement(ElementName = "sender")]
         public Sender Sender { get; set; }
         /// <summary>
         /// 收件人信息（仅收件模式下，需要返回这个节点信息）
         /// </summary>
         [XmlElement(ElementName = "receiver")]
         public Receiver Receiver { get; set; }
         /// <summary>
         /// 货物信息（仅收件模式下需要返回）
         /// </summary>
         [XmlElement(ElementName = "items")]
         public Items Items { get; set; }

     }
     /// <summary>
     /// Wrapper element whose repeated item children fill the array, as with the detail wrappers.
     /// </summary>
     public class Items
     {
         [XmlElement(ElementName = "item")]
         public Item[] Item { get; set; }
     }
     /// <summary>
     /// Unit price and quantity arrive as text; parse both before multiplying, for example "2.5"
     /// and "4" give 10.
     /// </summary>
     public class Item
     {
          /// <summary>
         /// 物品名称
         /// </summary>
         [XmlElement(ElementName = "itemName")]
         public string ItemName { get; set; }
          /// <summary>
         /// 物品类别
          /// </summary>
         [XmlElement(ElementName = "itemCategoryName")]
         public string ItemCategoryName { get; set; }
          /// <summary>
         /// 物品单价
          /// </summary>
         [XmlElement(ElementName = "itemUnitPrice")]
         public string ItemUnitPrice { get; set; }

          /// <summary>
         /// 数量
          /// </summary>
         [XmlElement(ElementName = "quantity")]
         public string Quantity { get; set; }
     }
  
     /// <summary>
     /// Same array pattern as FirstDetail, but this phase carries order status, express type and a
     /// send time instead of items.
     /// </summary>
     public  class SecondDetail
     {
         /// <summary>
         /// SecondDetail binds lowercase mailno, while FirstDetail binds mailNo; each class only
         /// reads its own exact spelling.
         /// </summary>
         [XmlElement(ElementName = "orderHeadId")]
         public string OrderHeadId { get; set; }
          /// <summary>
         /// 订单号
          /// </summary>
         [XmlElement(ElementName = "orderNo")]
         public string OrderNo { get; set; }
          /// <summary>
         ///交易/订单下传接口传入的tradeOrderId
          /// </summary>
         [XmlElement(ElementName = "tradeOrderId")]
         public string TradeOrderId { get; set; }
          /// <summary>
         /// GJEMS邮件号码
          /// </summary>
         [XmlElement(ElementName = "norrarelMailNo")]
         public string NorrarelMailNo { get; set; }
          /// <summary>
         /// 境外EMS邮件号码
          /// </summary>
         [XmlElement(ElementName = "mailno")]
         public string MailNo { get; set; }
          /// <summary>
         /// 订单状态：
         ///RESERVED_WAY：预约
         ///MAILED_SELLER_WAY：发货
         ///ARRIVE_WAREHOUSE_WAY：入库
         ///CHECKED_WARE_WAY：抽检
         ///LEAVING_WARE_HOUSE_WAY：出库
         ///LEAVE_COUNTRY_WAY：离境
         ///CUSTOMS_CLEARANCE_WAY：清关
         ///ARRIVAL_BUYER_COUNTRY_WAY：到境
         ///SORTED_WAY：分拣
         ///SEND_WAY：派送
         ///SIGN_WAY：签收
          /// </summary>
         [XmlElement(ElementName = "status")]
         public string Status { get; set; }
          /// <summary>
         /// 自提件:SELF_TAKE 直邮件:DIRECT
          /// </summary>
         [XmlElement(ElementName = "expressType")]
         public string ExpressType { get; set; }
          /// <summary>
         /// 创建时间 14位：yyyyMMddHHmmss
          /// </summary>
         [XmlElement(ElementName = "createTime")]
         public string CreateTime { get; set; }
          /// <summary>
         /// 发货时间 14位：yyyyMMddHHmmss
          /// </summary>
         [XmlElement(ElementName = "sendTime")]
         public string SendTime { get; set; }
          /// <summary>
         /// 寄件人信息
          /// </summary>
         [XmlElement(ElementName = "sender")]
         public Sender Sender { get; set; }
          /// <summary>
         /// 收件人信息
          /// </summary>
         [XmlElement(ElementName = "receiver")]
         public Receiver Receiver { get; set; }

     }
     /// <summary>
     /// Sender and Receiver share element names but are separate classes; Receiver adds code and
     /// receiverIdentifyCode.
     /// </summary>
     public class Sender
     {
         [XmlElement(ElementName = "name")]
         public string Name { get; set; }
         [XmlElement(ElementName = "wangwangId")]
         public string WangwangId { get; set; }
         [XmlElement(ElementName = "province")]
         public string Province { get; set; }
         [XmlElement(ElementName = "city")]
         public string City { get; set; }
         /// <summary>
         /// Binds the element named distrinct exactly as spelled; a differently spelled element is
         /// skipped and this stays null.
         /// </summary>
         [XmlElement(ElementName = "distrinct")]
         public string Distrinct { get; set; }
         [XmlElement(ElementName = "street")]
         public string Street { get; set; }
         [XmlElement(ElementName = "region")]
         public string Region { get; set; }
         [XmlElement(ElementName = "phone")]
         public string Phone { get; set; }
         [XmlElement(ElementName = "mobile")]
         public string Mobile { get; set; }

     }
     /// <summary>
     /// Receiver nests under both FirstDetail and SecondDetail, so the same fields appear in both
     /// phases.
     /// </summary>
     public class Receiver
     {
         [XmlElement(ElementName = "name")]
         public string Name { get; set; }
         [XmlElement(ElementName = "wangwangId")]
         public string WangwangId { get; set; }
          /// <summary>
         /// 客户编码
          /// </summary>
         [XmlElement(ElementName = "code")]
         public string Code { get; set; }
         [XmlElement(ElementName = "province")]
         public string Province { get; set; }
         [XmlElement(ElementName = "city")]
         public string City { get; set; }
         [XmlElement(ElementName = "distrinct")]
         public string Distrinct { get; set; }
         [XmlElement(ElementName = "street")]
         public string Street { get; set; }
         [XmlElement(ElementName = "region")]
         public string Region { get; set; }
         [XmlElement(ElementName = "phone")]
         public string Phone { get; set; }
         /// <summary>
         /// Phone and mobile are separate text fields, and either may be missing.
         /// </summary>
         [XmlElement(ElementName = "mobile")]
         public string Mobile { get; set; }
          /// <summary>
         ///收件人证件号码
          /// </summary>
         [XmlElement(ElementName = "receiverIdentifyCode")]
         public string ReceiverIdentifyCode { get; set; }
     }

 
   
}
