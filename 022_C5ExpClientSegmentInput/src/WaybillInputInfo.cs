/*
 * Carries one waybill entry as plain string properties: the waybill number, the source
 * organisation code, and the sender's and receiver's province, city, district/county and street
 * address. Each property reads and writes its own private field directly, with no validation,
 * trimming or change notification.
 */
namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so every property is null until it is set.
    /// </summary>
    public class WaybillInputInfo
    {
        #region 属性
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get
            {
                // Returns null until a value is assigned.
                return waybillNo;
            }
            set
            {
                // Stores the value as given. An empty or malformed number is not checked here,
                // unlike the checks whose texts are in MessageData.
                waybillNo = value;
            }
        }
        /// <summary>
        /// 发生部门
        /// </summary>
        public string SourceOrgCode
        {
            get
            {
                return sourceOrgCode;
            }
            set
            {
                // Accepts any string, including null or empty.
                sourceOrgCode = value;
            }
        }

        /// <summary>
        /// 寄件人所在省
        /// </summary>
        public string SenderProv
        {
            get
            {
                return senderProv;
            }
            set
            {
                // The province and its city and district are separate values. Nothing here checks
                // that they belong together.
                senderProv = value;
            }
        }

        /// <summary>
        /// 寄件人所在市
        /// </summary>
        public string SenderCity
        {
            get
            {
                return senderCity;
            }

            set
            {
                senderCity = value;
            }
        }

        /// <summary>
        /// 寄件人所在区/县
        /// </summary>
        public string SenderTown
        {
            get
            {
                return senderTown;
            }

            set
            {
                senderTown = value;
            }
        }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string SenderApp
        {
            get
            {
                return senderApp;
            }

            set
            {
                // Has no length limit, although MessageData has a text for an address that is too
                // long.
                senderApp = value;
            }
        }

        /// <summary>
        /// 收件人所在省
        /// </summary>
        public string ReceiverProv
        {
            get
            {
                return receiverProv;
            }

            set
            {
                receiverProv = value;
            }
        }

        /// <summary>
        /// 收件人所在市
        /// </summary>
        public string ReceiverCity
        {
            get
            {
                return receiverCity;
            }

            set
            {
                receiverCity = value;
            }
        }

        /// <summary>
        /// 收件人所在区/县
        /// </summary>
        public string ReceiverTown
        {
            get
            {
                return receiverTown;
            }

            set
            {
                receiverTown = value;
            }
        }

        /// <summary>
        /// 收件地址
        /// </summary>
        public string ReceiverApp
        {
            get
            {
                return receiverApp;
            }

            set
            {
                // Stored unchanged; the receiver fields mirror the sender fields one to one.
                receiverApp = value;
            }
        }

        #endregion
        #region 私有属性
        /// <summary>
        /// Each backing field serves exactly one public property and is never read or written
        /// anywhere else in this class.
        /// </summary>
        private string waybillNo; //运单号
        private string sourceOrgCode; //发生网点
        private string senderProv; //寄件省
        private string senderCity; //寄件市
        private string senderTown; //寄件区
        private string senderApp; //寄件地址
        private string receiverProv; //收件省
        private string receiverCity; //收件市
        private string receiverTown; //收件区
        private string receiverApp; //收件地址

        #endregion
    }
}
