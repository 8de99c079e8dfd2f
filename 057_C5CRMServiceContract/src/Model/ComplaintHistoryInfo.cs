/*
 * Holds one complaint history record. It carries the identifiers linking it to a complaint, order,
 * waybill and register entry, the problem classification and source, and the customer, sender and
 * receiver details. It also holds the users, stations and times for registering, accepting and
 * processing the complaint, plus reasons for rejection or repeal. Each property reads or writes
 * its private field directly with no validation or side effect, so the record is only as
 * consistent as whoever fills it. TypeCode and ComplaintScalar are plain ints and read 0 when
 * unset; the other value fields are nullable and read null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 实体类ComplaintHistoryInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class ComplaintHistoryInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// String key with no format imposed, distinct from m_complaintId; the class never checks
        /// that either is present.
        /// </summary>
        private string m_id;
        /// <summary>
        /// The complaint code, order number, waybill number and register code are independent
        /// strings; the class does not require any of them or check that they refer to the same
        /// shipment.
        /// </summary>
        private string m_complaintId;
        private string m_orderNo;
        private string m_waybillNo;
        private string m_registerCode;
        /// <summary>
        /// Non-nullable, so 0 is both the default and a value a caller might set, and readers
        /// cannot tell an unset type from type 0.
        /// </summary>
        private int m_typeCode;
        /// <summary>
        /// The small and big problem ids are stored separately; nothing checks that the small
        /// category belongs to the big one.
        /// </summary>
        private int? m_smallProblemId;
        private int? m_bigProblemId;
        /// <summary>
        /// Source id and source name are kept side by side rather than looked up from each other,
        /// so they can drift apart if only one is updated.
        /// </summary>
        private int? m_complaintSourceId;
        private string m_complaintSourceName;
        /// <summary>
        /// The register, accept and process groups each store user code, user name and station code
        /// as separate strings, and updating a code does not update its name.
        /// </summary>
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        /// <summary>
        /// Nullable time where null means not supplied, with no ordering check against
        /// m_pointOrderTime or m_processTime.
        /// </summary>
        private DateTime? m_complaintTime;
        /// <summary>
        /// Plain int? with no mapping here; the property does not restrict values to a yes/no pair,
        /// so any integer or null is stored.
        /// </summary>
        private int? m_complaintType;
        private string m_complaintContent;
        /// <summary>
        /// Office code and name are two strings with no lookup between them.
        /// </summary>
        private string m_officeCode;
        private string m_officeName;
        /// <summary>
        /// No range or default applies; a null priority stays null, and readers must decide how to
        /// order it.
        /// </summary>
        private int? m_priorLevel;
        private string m_customerName;
        /// <summary>
        /// Phone numbers are free-form strings, and no format, length or digit check is made on
        /// m_customerTel or m_receiveUserTel.
        /// </summary>
        private string m_customerTel;
        /// <summary>
        /// Integer code or null; the class does not define which value stands for which sex.
        /// </summary>
        private int? m_customerSex;
        /// <summary>
        /// Sender and receiver addresses and companies are stored as given and are not split,
        /// normalised or checked.
        /// </summary>
        private string m_sendAddress;
        private string m_receiveAddress;
        private string m_sendCompany;
        private string m_receiveCompany;
        private string m_receiveUserName;
        private string m_receiveUserTel;
        /// <summary>
        /// Non-nullable count that starts at 0; a negative value is not rejected.
        /// </summary>
        private int m_complaintScalar;
        private string m_acceptUserName;
        private string m_acceptUserCode;
        private string m_acceptStationCode;
        private DateTime? m_pointOrderTime;
        private string m_processUserCode;
        private string m_processUserName;
        private DateTime? m_processTime;
        private string m_processStationCode;
        /// <summary>
        /// Nullable int flag; the class attaches no meaning to particular values and does not link
        /// it to the process fields.
        /// </summary>
        private int? m_arbitrationFlag;
        private string m_remark;
        /// <summary>
        /// Reject and repeal reasons are free text with no length limit here. Both can be set at
        /// once, since nothing marks which outcome applies.
        /// </summary>
        private string m_rejectReason;
        private string m_repealReason;
      
        public string Id
        {
	        // The getter returns exactly the last value assigned, null included; every property in
	        // this class follows the same pass-through pattern.
	        get{ return m_id;}
            set { m_id = value;}
        }
        /// <summary>
        /// 投诉编码
        /// </summary>
        public string ComplaintId
        {
	        get{ return m_complaintId;}
            set { m_complaintId = value;}
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo
        {
	        get{ return m_orderNo;}
            set { m_orderNo = value;}
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
	        get{ return m_waybillNo;}
            set { m_waybillNo = value;}
        }
        /// <summary>
        /// 记录单编号
        /// </summary>
        public string RegisterCode
        {
	        get{ return m_registerCode;}
            set { m_registerCode = value;}
        }
        /// <summary>
        /// 类型编码
        /// </summary>
        public int TypeCode
        {
	        get{ return m_typeCode;}
            set { m_typeCode = value;}
        }
        /// <summary>
        /// 小问题类别ID
        /// </summary>
        public int? SmallProblemId
        {
	        get{ return m_smallProblemId;}
            set { m_smallProblemId = value;}
        }
        /// <summary>
        /// 大问题类别ID
        /// </summary>
        public int? BigProblemId
        {
	        get{ return m_bigProblemId;}
            set { m_bigProblemId = value;}
        }
        /// <summary>
        /// 投诉来源ID
        /// </summary>
        public int? ComplaintSourceId
        {
	        get{ return m_complaintSourceId;}
            set { m_complaintSourceId = value;}
        }
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName
        {
	        get{ return m_complaintSourceName;}
            set { m_complaintSourceName = value;}
        }
        /// <summary>
        /// 录入工号
        /// </summary>
        public string RegisterUserCode
        {
	        get{ return m_registerUserCode;}
            set { m_registerUserCode = value;}
        }
        /// <summary>
        /// 录入人姓名
        /// </summary>
        public string RegisterUserName
        {
	        get{ return m_registerUserName;}
            set { m_registerUserName = value;}
        }
        /// <summary>
        /// 录入网点编码
        /// </summary>
        public string RegisterStationCode
        {
	        get{ return m_registerStationCode;}
            set { m_registerStationCode = value;}
        }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
	        get{ return m_complaintTime;}
            set { m_complaintTime = value;}
        }
        /// <summary>
        /// yes为用户主动投诉，no为客服代建投诉
        /// </summary>
        public int? ComplaintType
        {
	        get{ return m_complaintType;}
            set { m_complaintType = value;}
        }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
	        get{ return m_complaintContent;}
            set { m_complaintContent = value;}
        }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string OfficeCode
        {
	        get{ return m_officeCode;}
            set { m_officeCode = value;}
        }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string OfficeName
        {
	        get{ return m_officeName;}
            set { m_officeName = value;}
        }
        /// <summary>
        /// 优先级
        /// </summary>
        public int? PriorLevel
        {
	        get{ return m_priorLevel;}
            set { m_priorLevel = value;}
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName
        {
	        get{ return m_customerName;}
            set { m_customerName = value;}
        }
        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string CustomerTel
        {
	        get{ return m_customerTel;}
            set { m_customerTel = value;}
        }
        /// <summary>
        /// 客户性别
        /// </summary>
        public int? CustomerSex
        {
	        get{ return m_customerSex;}
            set { m_customerSex = value;}
        }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string SendAddress
        {
	        get{ return m_sendAddress;}
            set { m_sendAddress = value;}
        }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiveAddress
        {
	        get{ return m_receiveAddress;}
            set { m_receiveAddress = value;}
        }
        /// <summary>
        /// 寄件人公司
        /// </summary>
        public string SendCompany
        {
	        get{ return m_sendCompany;}
            set { m_sendCompany = value;}
        }
        /// <summary>
        /// 收件人公司
        /// </summary>
        public string ReceiveCompany
        {
	        get{ return m_receiveCompany;}
            set { m_receiveCompany = value;}
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName
        {
	        get{ return m_receiveUserName;}
            set { m_receiveUserName = value;}
        }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel
        {
	        get{ return m_receiveUserTel;}
            set { m_receiveUserTel = value;}
        }
        /// <summary>
        /// 票数
        /// </summary>
        public int ComplaintScalar
        {
	        get{ return m_complaintScalar;}
            set { m_complaintScalar = value;}
        }
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string AcceptUserName
        {
	        get{ return m_acceptUserName;}
            set { m_acceptUserName = value;}
        }
        /// <summary>
        /// 受理人工号
        /// </summary>
        public string AcceptUserCode
        {
	        get{ return m_acceptUserCode;}
            set { m_acceptUserCode = value;}
        }
        /// <summary>
        /// 受理人网点编码
        /// </summary>
        public string AcceptStationCode
        {
	        get{ return m_acceptStationCode;}
            set { m_acceptStationCode = value;}
        }
        /// <summary>
        /// 随票派件时间
        /// </summary>
        public DateTime? PointOrderTime
        {
	        get{ return m_pointOrderTime;}
            set { m_pointOrderTime = value;}
        }
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string ProcessUserCode
        {
	        get{ return m_processUserCode;}
            set { m_processUserCode = value;}
        }
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string ProcessUserName
        {
	        get{ return m_processUserName;}
            set { m_processUserName = value;}
        }
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
	        get{ return m_processTime;}
            set { m_processTime = value;}
        }
        /// <summary>
        /// 处理人网点编码
        /// </summary>
        public string ProcessStationCode
        {
	        get{ return m_processStationCode;}
            set { m_processStationCode = value;}
        }
        /// <summary>
        /// yes仲裁，no未仲裁
        /// </summary>
        public int? ArbitrationFlag
        {
	        get{ return m_arbitrationFlag;}
            set { m_arbitrationFlag = value;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
	        get{ return m_remark;}
            set { m_remark = value;}
        }
        /// <summary>
        /// 拒单原因
        /// </summary>
        public string RejectReason
        {
	        get{ return m_rejectReason;}
            set { m_rejectReason = value;}
        }
        /// <summary>
        /// 撤销原因
        /// </summary>
        public string RepealReason
        {
	        get{ return m_repealReason;}
            set { m_repealReason = value;}
        }
        #endregion Model

    }
}
