/*
 * Carries one complaint taken from the Taobao TSP channel. It holds the complaint number, the
 * goods status, the logistics order and waybill numbers, the service contact, the complaint text,
 * sender and receiver details, and a pair of problem codes. Every property is a plain field-backed
 * get/set with no validation.
 */
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 淘宝的TSP投诉的实体类
	/// </summary>
	public class TaoBaoTSPInfo : CrmExtendInfo
	{
        private string m_complaintNum;
        /// <summary>
        /// 投诉单号
        /// </summary>
        public string ComplaintNum
        {
            get { return m_complaintNum; }
            set { m_complaintNum = value; }
        }

        /// <summary>
        /// A non-nullable int, so an unset goods status reads as 0; this class defines no meaning
        /// for each value.
        /// </summary>
        private int m_orderStatus;
        /// <summary>
        /// 商品状态
        /// </summary>
        public int OrderStatus
        {
            get { return m_orderStatus; }
            set { m_orderStatus = value; }
        }

        /// <summary>
        /// LogisticsOrderNum and WaybillNo are separate fields, even though WaybillNo is also
        /// described as the logistics order number; nothing here copies one into the other.
        /// </summary>
        private string m_logisticsOrderNum;
        /// <summary>
        /// 物流订单号
        /// </summary>
        public string LogisticsOrderNum
        {
            get { return m_logisticsOrderNum; }
            set { m_logisticsOrderNum = value; }
        }

        private string m_waybillNo;
        /// <summary>
        /// 投诉运单号（物流订单号）
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_customerName;
        /// <summary>
        /// 客服姓名
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }

        private string m_customerTel;
        /// <summary>
        /// 客服号码
        /// </summary>
        public string CustomerTel
        {
            get { return m_customerTel; }
            set { m_customerTel = value; }
        }

        /// <summary>
        /// Free text, with no length limit or trimming applied here.
        /// </summary>
        private string m_complaintContent;
        /// <summary>
        /// “问题快件说明” 内容
        /// </summary>
        public string ComplaintContent
        {
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }
        private string m_sendAddress;
        /// <summary>
        /// 发件地址
        /// </summary>
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }

        private string m_receviceAddress;
        /// <summary>
        /// 收件地址
        /// </summary>
        public string ReceviceAddress
        {
            get { return m_receviceAddress; }
            set { m_receviceAddress = value; }
        }

        private string m_receiveUserName;
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName
        {
            get { return m_receiveUserName; }
            set { m_receiveUserName = value; }
        }

        /// <summary>
        /// The phone is kept as text, so leading zeros and separators survive unchanged.
        /// </summary>
        private string m_receiveUserTel;
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel
        {
            get { return m_receiveUserTel; }
            set { m_receiveUserTel = value; }
        }
        /// <summary>
        /// BigProblemId holds the broad type and SmallProblemId the finer reason. Both are
        /// non-nullable ints, so unset codes read as 0, and nothing here checks that the small code
        /// belongs under the big one.
        /// </summary>
        private int m_bigProblemId;
        /// <summary>
        /// 类型大
        /// </summary>
        public int BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }
        private int m_smallProblemId;
        /// <summary>
        /// 原因小
        /// </summary>
        public int SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

	}
}
