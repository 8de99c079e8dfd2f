/*
 * Builds the XML request bodies for placing and cancelling a pickup order as plain strings, and
 * defines the response type read back from the remote side. Both builders derive
 * logisticProviderID from the order id prefix in the same way and pass every order value through
 * Escape. Most other elements are fixed literals or left empty. CancelOrder produces the body that
 * OrderManager.CancelOrder sends, and ResponseInfo is the type it expects back.
 */
using C5.CRM.Client.Ord;
using System;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Serialization;

namespace C5.CRM.Client.Ord
{
    public class XMLHelper
    {
        /// <summary>
        /// Assembles a RequestOrder document field by field, so element order is exactly the append
        /// order. Missing order values yield empty elements rather than omitted ones, because
        /// Escape returns null and appending a null string adds nothing.
        /// </summary>
        public static string SendOrder(OrderInfo orderInfo)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("<RequestOrder>");
            // The id prefix picks logisticProviderID. QPJG ids map to QPRL, not to their own
            // prefix, and every other id maps to NORRAREL.
            if (orderInfo.Id.StartsWith("JGBJ"))
            {
                strBuilder.Append("<logisticProviderID>JGBJ</logisticProviderID>");
            }
            else if (orderInfo.Id.StartsWith("QPJG"))
            {
                strBuilder.Append("<logisticProviderID>QPRL</logisticProviderID>");
            }
            else
            {
                strBuilder.Append("<logisticProviderID>NORRAREL</logisticProviderID>");
            }
            // clientID is sent empty by both builders.
            strBuilder.Append("<clientID></clientID>");
            // The order id doubles as the mail number.
            strBuilder.Append("<mailNo>"); strBuilder.Append(Escape(orderInfo.Id)); strBuilder.Append("</mailNo>");

            strBuilder.Append("<logisticsOption>");
            // These logistics options are the same literals for every order, whatever its
            // contents.
            strBuilder.Append("<currentLogisticsState>0</currentLogisticsState>");
            strBuilder.Append("<isInsure>false</isInsure>");
            strBuilder.Append("<createTime></createTime>");
            strBuilder.Append("<expType>2</expType>");
            strBuilder.Append("<packageUnit>0</packageUnit>");
            strBuilder.Append("<payType>0</payType>");

            // Only QPJG ids carry a kplJbm value, taken from ModifyOrgCode; all other ids send an
            // empty element.
            if (orderInfo.Id.StartsWith("QPJG"))
            {
                strBuilder.Append("<kplJbm>");
                strBuilder.Append(Escape(orderInfo.ModifyOrgCode));
                strBuilder.Append("</kplJbm>");
            }
            else
            {
                strBuilder.Append("<kplJbm></kplJbm>");
            }

            // The send fields come from the order's creating org and user, and the take fields
            // from its accepting org and employee. takeUserName is always written empty.
            strBuilder.Append("<sendOrgCode>");
            strBuilder.Append(Escape(orderInfo.CreateOrgCode));
            strBuilder.Append("</sendOrgCode>");
            strBuilder.Append("<sendOrgName>");
            strBuilder.Append(Escape(orderInfo.CreateOrgName));
            strBuilder.Append("</sendOrgName>");
            strBuilder.Append("<sendUserCode>");
            strBuilder.Append(Escape(orderInfo.CreateUserCode));
            strBuilder.Append("</sendUserCode>");
            strBuilder.Append("<sendUserName>");
            strBuilder.Append(Escape(orderInfo.CreateUserName));
            strBuilder.Append("</sendUserName>");
            strBuilder.Append("<takeOrgCode>");
            strBuilder.Append(Escape(orderInfo.AcceptOrgCode));
            strBuilder.Append("</takeOrgCode>");
            strBuilder.Append("<takeOrgName>");
            strBuilder.Append(Escape(orderInfo.AcceptOrgName));
            strBuilder.Append("</takeOrgName>");
            strBuilder.Append("<takeUserCode>");
            strBuilder.Append(Escape(orderInfo.AcceptEmpCode));
            strBuilder.Append("</takeUserCode>");
            strBuilder.Append("<takeUserName>");
            strBuilder.Append("");
            strBuilder.Append("</takeUserName>");
            strBuilder.Append("</logisticsOption><sendMan>");

            strBuilder.Append("<name>"); strBuilder.Append(Escape(orderInfo.SenderName)); strBuilder.Append("</name>");
            strBuilder.Append("<company>中通速递</company>");
            strBuilder.Append("<tel>"); strBuilder.Append(Escape(orderInfo.SenderPhone)); strBuilder.Append("</tel>");
            strBuilder.Append("<mobile>"); strBuilder.Append(Escape(orderInfo.SenderMobile)); strBuilder.Append("</mobile>");
            strBuilder.Append("<prov>"); strBuilder.Append(Escape(orderInfo.SenderProvName)); strBuilder.Append("</prov>");
            // Sender city and county are written as given, even when empty, unlike the recipient
            // pair below.
            strBuilder.Append("<city>"); strBuilder.Append(Escape(orderInfo.SenderCityName)); strBuilder.Append("</city><county>"); strBuilder.Append(Escape(orderInfo.SenderCountyName)); strBuilder.Append("</county>");
            strBuilder.Append("<address>"); strBuilder.Append(Escape(orderInfo.SenderAddress)); strBuilder.Append("</address>");
            strBuilder.Append("</sendMan>");

            strBuilder.Append("<recMan>");
            strBuilder.Append("<name>"); strBuilder.Append(Escape(orderInfo.RecipientName)); strBuilder.Append("</name>");
            strBuilder.Append("<company>中通速递</company>");
            strBuilder.Append("<tel>"); strBuilder.Append(Escape(orderInfo.RecipientPhone)); strBuilder.Append("</tel>");
            strBuilder.Append("<mobile>"); strBuilder.Append(Escape(orderInfo.RecipientMobile)); strBuilder.Append("</mobile>");
            strBuilder.Append("<prov>"); strBuilder.Append(Escape(orderInfo.RecipientProvName)); strBuilder.Append("</prov>");
            // Recipient city and county go out as a pair: if either is null or empty, both
            // elements are written empty. For example, a city with no county sends neither.
            if (!String.IsNullOrEmpty(orderInfo.RecipientCityName)&&!String.IsNullOrEmpty(orderInfo.RecipientCountyName))
            {
                strBuilder.Append("<city>"); strBuilder.Append(Escape(orderInfo.RecipientCityName)); strBuilder.Append("</city><county>"); strBuilder.Append(Escape(orderInfo.RecipientCountyName)); strBuilder.Append("</county>");
            }
            else
            {
                strBuilder.Append("<city></city><county></county>");
            }
            strBuilder.Append("<address>"); strBuilder.Append(Escape(orderInfo.RecipientAddress)); strBuilder.Append("</address>");
            strBuilder.Append("</recMan>");

            strBuilder.Append("<waresInfo>");
            // Warehouse and size values are constants, not read from the order.
            strBuilder.Append("<warehouseId>10004</warehouseId>");
            strBuilder.Append("<warehouseName>yf</warehouseName>");
            strBuilder.Append("<height>0</height>");
            strBuilder.Append("<length>0</length>");
            strBuilder.Append("<width>0</width>");
            strBuilder.Append("<weight>0</weight>");
            // The subscribe block appears only when both goods name and quantity are non-empty;
            // otherwise waresInfo holds just the constants above. GoodsQty is a string and is sent
            // without parsing.
            if (!String.IsNullOrEmpty(orderInfo.GoodsName) && !String.IsNullOrEmpty(orderInfo.GoodsQty))
            {
                strBuilder.Append("<subscribe>");
                strBuilder.Append("<subscribeQtyName>");
                strBuilder.Append(Escape(orderInfo.GoodsName));
                strBuilder.Append("</subscribeQtyName>");
                strBuilder.Append("<subscribeQty>");
                strBuilder.Append(Escape(orderInfo.GoodsQty));
                strBuilder.Append("</subscribeQty>");
                strBuilder.Append("<subscribeState>false</subscribeState>");
                strBuilder.Append("</subscribe>");
            }
            strBuilder.Append("</waresInfo>");

            strBuilder.Append("<distributor></distributor>");
            strBuilder.Append("<orderBatch></orderBatch>");

            // A null remark gives an empty wares_remark element.
            strBuilder.Append("<wares_remark>");
            strBuilder.Append(Escape(orderInfo.Remark));
            strBuilder.Append("</wares_remark>");

            strBuilder.Append("</RequestOrder>");
            return strBuilder.ToString();
        }

        /// <summary>
        /// Builds the Interface body for a cancellation. Only the provider id and mail number carry
        /// order data; the detail, reason and revoke codes are sent empty. Unlike SendOrder,
        /// clientID comes before logisticProviderID here.
        /// </summary>
        public static string CancelOrder(OrderInfo orderInfo)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("<Interface>");
            strBuilder.Append("<clientID></clientID>");
            // Uses the same prefix-to-provider mapping as SendOrder. A cancel is addressed to the
            // provider the order was placed with only while the two mappings stay identical.
            if (orderInfo.Id.StartsWith("JGBJ"))
            {
                strBuilder.Append("<logisticProviderID>JGBJ</logisticProviderID>");
            }
            else if (orderInfo.Id.StartsWith("QPJG"))
            {
                strBuilder.Append("<logisticProviderID>QPRL</logisticProviderID>");
            }
            else
            {
                strBuilder.Append("<logisticProviderID>NORRAREL</logisticProviderID>");
            }
            strBuilder.Append("<mailNo>"); strBuilder.Append(Escape(orderInfo.Id)); strBuilder.Append("</mailNo>");
            strBuilder.Append("<detailMsg></detailMsg>");
            strBuilder.Append("<reasonCode></reasonCode>");
            strBuilder.Append("<revokeCode></revokeCode>");
            strBuilder.Append("</Interface>");
            return strBuilder.ToString();
        }

        /// <summary>
        /// Converts any value with ToString and replaces the five XML special characters with
        /// entities: "A&amp;B" becomes "A&amp;amp;B" and "&lt;x&gt;" becomes "&amp;lt;x&amp;gt;".
        /// Null passes through as null. Only text content goes through here; the callers write tags
        /// literally.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }

    /// <summary>
    /// Maps a Response element for XmlSerializer, with lowercase child elements reason, success and
    /// logisticProviderID.
    /// </summary>
    [XmlRoot("Response")]
    public class ResponseInfo
    {
        #region 字段
        private string _reason;
        private bool _success;
        private string _logisticProviderID;
        #endregion
        #region 属性
        [XmlElement(ElementName = "reason")]
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        /// <summary>
        /// Success keeps the bool default false when no value is set. OrderManager.CancelOrder
        /// treats that as failure and returns Reason.
        /// </summary>
        [XmlElement(ElementName = "success")]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        [XmlElement(ElementName = "logisticProviderID")]
        public string LogisticProviderID
        {
            get { return _logisticProviderID; }
            set { _logisticProviderID = value; }
        }
        #endregion
    }
}
