/*
 * Holds one downloadable invoice record as a flat set of nullable properties that Newtonsoft.Json
 * reads and writes by name, adding to BaseInfo only a status translation. The three DateTime?
 * fields go through the ConvertJsonDate converter, and the Status getter turns two stored codes
 * into display text while passing every other value through unchanged.
 */
#region

using System;
using Newtonsoft.Json;

#endregion

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class ExpIeInvoiceInfo : BaseInfo
    {
        /// <summary>
        /// Keeps the raw value exactly as set; only the Status getter translates it, so this field
        /// still holds the code when reads return text.
        /// </summary>
        private string status;

        public string Backup1 { get; set; }

        public string Backup2 { get; set; }

        public string Backup3 { get; set; }

        public string Backup4 { get; set; }

        public string Backup5 { get; set; }

        public string CarrierName { get; set; }

        public string CarrierNo { get; set; }

        public string CreateOrgCode { get; set; }

        public string CreateTerminal { get; set; }

        /// <summary>
        /// Nullable, so a missing or null JSON date leaves it null; the converter attribute is per
        /// property and is repeated on ExportDate and ModifyTime.
        /// </summary>
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? CreateTime { get; set; }

        public string CreateUserCode { get; set; }

        public string CreateUserName { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string DesOrgCode { get; set; }

        public string DesOrgName { get; set; }

        public string DeviceType { get; set; }

        public string ExchangeWaybillType { get; set; }

        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ExportDate { get; set; }

        /// <summary>
        /// Nullable numbers stay null when the JSON omits them, so absent differs from zero.
        /// </summary>
        public double? FcFee { get; set; }

        public string GoodsName { get; set; }

        public double? GoodsValue { get; set; }

        public string HsNo { get; set; }

        public string Id { get; set; }

        public string ModifyOrgCode { get; set; }

        public string ModifyTerminal { get; set; }

        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ModifyTime { get; set; }

        public string ModifyUserCode { get; set; }

        public string ModifyUserName { get; set; }

        public string OrgCode { get; set; }

        public string OrgName { get; set; }

        public string ReceiveCompany { get; set; }

        public string SendCompany { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverId { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverPhone { get; set; }

        public string RefId { get; set; }

        public string Remark { get; set; }

        public string SendContry { get; set; }

        public string SendProv { get; set; }

        public string SenderAddress { get; set; }

        public string SenderName { get; set; }

        public string SenderPhone { get; set; }

        public string Status
        {
            get
            {
                // Plain string equality: a null status matches neither branch and comes back null.
                // Newtonsoft serializes through this getter, so JSON output carries the text, and
                // reading that JSON back stores the text, not the code.
                if (status == "STATUS_CODE_1")
                {
                    return "STATUS_TEXT_1";
                }
                else if (status == "STATUS_CODE_2")
                {
                    return "STATUS_TEXT_2";
                }

                return status;
            }
            set
            {
                status = value;
            }
        }

        public double? TotalAmt { get; set; }

        public int? TotalQty { get; set; }

        public double? TransFee { get; set; }

        public string TransferStatus { get; set; }

        public string WaybillNo { get; set; }

        /// <summary>
        /// A public parameterless constructor lets the serializer create the instance before
        /// filling its properties.
        /// </summary>
        public ExpIeInvoiceInfo()
            : base()
        {
        }
    }
}
