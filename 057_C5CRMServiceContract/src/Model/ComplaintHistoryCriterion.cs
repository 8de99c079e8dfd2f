/*
 * Collects the fields of a complaint history entry: identifiers such as order, waybill and
 * register numbers, problem and source classification, complainant, sender and receiver details,
 * acceptance and processing data, and a complaint date range. It extends CrmExtendCriterion and
 * adds only properties, with no methods. Each property except UserLevel reads and writes its own
 * private m_ field, and no setter validates, trims or converts, so null and empty strings pass
 * through unchanged. Every member here starts as null, so an unassigned property reads back null.
 */
using System;
using NORRAREL.Framework.Client.Net.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Nothing here touches or overrides inherited members; every property this class adds simply
    /// stores its value.
    /// </summary>
    public class ComplaintHistoryCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 投诉ID
        /// </summary>
        string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        string m_complaintId;
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }

        /// <summary>
        /// OrderNo and WaybillNo are independent strings; nothing here derives one from the other
        /// or requires either to be set.
        /// </summary>
        string m_orderNo;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }

        string m_waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        string m_registerCode;
        /// <summary>
        /// 登记编码
        /// </summary>
        public string RegisterCode
        {
            get { return m_registerCode; }
            set { m_registerCode = value; }
        }

        /// <summary>
        /// TypeCode is an int?, so null stays distinct from a code of 0.
        /// </summary>
        int? m_typeCode;
        /// <summary>
        /// 件类型编码
        /// </summary>
        public int? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

        

        /// <summary>
        /// SmallProblemId and BigProblemId are stored separately; no rule here ties one to the
        /// other, so a caller can set either alone.
        /// </summary>
        int? m_smallProblemId;
        /// <summary>
        /// 问题id
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

        int? m_bigProblemId;
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }



        /// <summary>
        /// ComplaintSourceId and ComplaintSourceName are filled independently; setting the number
        /// does not look up or fill the name.
        /// </summary>
        int? m_complaintSourceId;
        /// <summary>
        /// 来源编号
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }
  
        string m_complaintSourceName;
        /// <summary>
        /// 来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }
 

        /// <summary>
        /// Registrar code and name are separate strings with no consistency check; the same holds
        /// for the accept and process user pairs below.
        /// </summary>
        string m_registerUserCode;
        /// <summary>
        /// 登记人编码
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }

        string m_registerUserName;
        /// <summary>
        /// 登记人姓名
        /// </summary>
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }

        /// <summary>
        /// Kept apart from OfficeCode and AcceptStationCode; all three are plain strings set on
        /// their own.
        /// </summary>
        string m_registerStationCode;
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
         
        /// <summary>
        /// ComplaintTime holds a single date, separate from the ComplaintStartTime and
        /// ComplaintEndTime pair at the end of the class; setting one does not affect the others.
        /// </summary>
        DateTime? m_complaintTime;
        /// <summary>
        /// 投诉日期
        /// </summary>
        public DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }

        /// <summary>
        /// ComplaintType and BigProblemId are both int? with their own fields, so they can carry
        /// different values at once.
        /// </summary>
        int? m_complaintType;
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }

        string m_complaintContent;
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }

        string m_officeCode;
        /// <summary>
        /// 网点编码
        /// </summary>
        public string OfficeCode
        {
            get { return m_officeCode; }
            set { m_officeCode = value; }
        }

        string m_officeName;
        /// <summary>
        /// 网点名称
        /// </summary>
        public string OfficeName
        {
            get { return m_officeName; }
            set { m_officeName = value; }
        }

        /// <summary>
        /// PriorLevel is a string, not a number, so any text is accepted as given.
        /// </summary>
        string m_priorLevel;
        /// <summary>
        /// 时效级别
        /// </summary>
        public string PriorLevel
        {
            get { return m_priorLevel; }
            set { m_priorLevel = value; }
        }

        string m_customerName;
        /// <summary>
        /// 投诉人姓名
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }

        string m_customerTel;
        /// <summary>
        /// 投诉人电话
        /// </summary>
        public string CustomerTel
        {
            get { return m_customerTel; }
            set { m_customerTel = value; }
        }

        /// <summary>
        /// CustomerSex is an int?; null means no value was assigned, which differs from any numeric
        /// code.
        /// </summary>
        int? m_customerSex;
        /// <summary>
        /// 投诉人性别
        /// </summary>
        public int? CustomerSex
        {
            get { return m_customerSex; }
            set { m_customerSex = value; }
        }

        string m_sendAddress;
        /// <summary>
        /// 发件地址
        /// </summary>
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }

        string m_receiveAddress;
        /// <summary>
        /// 收件地址
        /// </summary>
        public string ReceiveAddress
        {
            get { return m_receiveAddress; }
            set { m_receiveAddress = value; }
        }

        /// <summary>
        /// SendCompany and ReceiveCompany carry the same summary but are separate fields, one per
        /// side.
        /// </summary>
        string m_sendCompany;
        /// <summary>
        /// 公司
        /// </summary>
        public string SendCompany
        {
            get { return m_sendCompany; }
            set { m_sendCompany = value; }
        }

        string m_receiveCompany;
        /// <summary>
        /// 公司
        /// </summary>
        public string ReceiveCompany
        {
            get { return m_receiveCompany; }
            set { m_receiveCompany = value; }
        }

        string m_receiveUserName;
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveUserName
        {
            get { return m_receiveUserName; }
            set { m_receiveUserName = value; }
        }

        string m_receiveUserTel;
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveUserTel
        {
            get { return m_receiveUserTel; }
            set { m_receiveUserTel = value; }
        }

        string m_complaintScalar;
        /// <summary>
        /// 客户诉求
        /// </summary>
        public string ComplaintScalar
        {
            get { return m_complaintScalar; }
            set { m_complaintScalar = value; }
        }

        string m_acceptUserName;
        /// <summary>
        /// 受理人名称
        /// </summary>
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }

        /// <summary>
        /// AcceptUserCode, AcceptUserName and AcceptStationCode are set one by one; none is filled
        /// from another.
        /// </summary>
        string m_acceptUserCode;
        /// <summary>
        /// 受理人
        /// </summary>
        public string AcceptUserCode
        {
            get { return m_acceptUserCode; }
            set { m_acceptUserCode = value; }
        }

        string m_acceptStationCode;
        /// <summary>
        /// 受理部门
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptStationCode; }
            set { m_acceptStationCode = value; }
        }

        /// <summary>
        /// PointOrderTime is a nullable date with its own field, unrelated in code to ComplaintTime
        /// or ProcessTime.
        /// </summary>
        DateTime? m_pointOrderTime;
        public DateTime? PointOrderTime
        {
            get { return m_pointOrderTime; }
            set { m_pointOrderTime = value; }
        }

        string m_processUserCode;
        /// <summary>
        /// 处理人code
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }

        string m_processUserName;
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }

        /// <summary>
        /// ProcessTime, like the other DateTime? values, keeps whatever DateTime is assigned, Kind
        /// included, since the setter only stores it.
        /// </summary>
        DateTime? m_processTime;
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }

        string m_processStationCode;
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }

        /// <summary>
        /// ArbitrationFlag is an int? rather than a bool, so it can hold null, 0, 1 or other
        /// numbers; no range is enforced.
        /// </summary>
        int? m_arbitrationFlag;
        /// <summary>
        /// 是否仲裁
        /// </summary>
        public int? ArbitrationFlag
        {
            get { return m_arbitrationFlag; }
            set { m_arbitrationFlag = value; }
        }

        string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// ComplaintStartTime and ComplaintEndTime are set independently; no setter checks that the
        /// start precedes the end, and either may stay null.
        /// </summary>
        DateTime? m_complaintStartTime;
        /// <summary>
        /// 投诉开始日期
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            get { return m_complaintStartTime; }
            set { m_complaintStartTime = value; }
        }


        DateTime? m_complaintEndTime;
        /// <summary>
        /// 投诉结束日期
        /// </summary>
        public DateTime? ComplaintEndTime
        {
            get { return m_complaintEndTime; }
            set { m_complaintEndTime = value; }

        }
        /// <summary>
        /// 客服级别
        /// </summary>
        public string UserLevel
        {
            // UserLevel is the only auto-property in this class; it has no named backing field and
            // defaults to null like the other strings.
            get;set;
        }

    }
}
