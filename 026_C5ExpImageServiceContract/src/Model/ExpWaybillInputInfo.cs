/*
 * Carries one waybill input record (sender and receiver details, goods, package measurements,
 * charges, operation codes and audit stamps) plus a list of increment-service entries, all as
 * plain mutable properties over private fields. Setters store values as given with no validation
 * or derivation, so totals, volume and flags hold only what callers assign. The increment-service
 * list is created empty with the instance and handed out by reference, so callers add items to it
 * directly, while assigning the property replaces the list as a whole. CreateTime is the one
 * non-nullable DateTime, so unlike the other timestamps it cannot signal absence with null.
 */
using System;
using System.Collections.Generic;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 运单录入(EXP_WAYBILL_INPUT)
    /// </summary>
    public class ExpWaybillInputInfo
    {
        // ---------------------------
        //	Properties
        // ---------------------------

        private IList<ExpIncrementServiceInfo> expIncrementServices = new List<ExpIncrementServiceInfo>();
        /// <summary>
        /// 增值服务信息
        /// </summary>
        public IList<ExpIncrementServiceInfo> ExpIncrementServices
        {
            // Returns the same list object on every call, not a copy. Adding or removing items
            // through it changes this instance's contents directly.
            get { return expIncrementServices; }
            // Keeps the given reference as is. After assigning another instance's list, both
            // records share one list. Null is accepted, and after that the getter returns null, so
            // a later Add on it throws NullReferenceException.
            set { expIncrementServices = value; }
        }

        /// <summary>
        /// 主键(32)
        /// </summary>
        public string Id
        {
            // Not generated here. A new instance has null until a caller assigns a key, and the
            // length in the summary is not checked.
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }

        /// <summary>
        /// 运单号(32)
        /// </summary>
        public string WaybillNo
        {
            // No format or uniqueness check is made, and null or empty text is accepted.
            get { return m_waybillNo; }
            set
            {
                m_waybillNo = value;
            }
        }

        /// <summary>
        /// 单据类型(32)
        /// </summary>
        public string BillType
        {
            // Any string is accepted. No fixed set of bill types is enforced.
            get { return m_billType; }
            set
            {
                m_billType = value;
            }
        }

        /// <summary>
        /// 揽件员所属网点(32)
        /// </summary>
        public string SourceOrgCode
        {
            get { return m_sourceOrgCode; }
            set
            {
                m_sourceOrgCode = value;
            }
        }

        /// <summary>
        /// 寄件日期
        /// </summary>
        public DateTime? SendTime
        {
            get { return m_sendTime; }
            set
            {
                m_sendTime = value;
            }
        }

        /// <summary>
        /// 揽件员编码(32)
        /// </summary>
        public string TakingEmpCode
        {
            // The employee code and TakingEmpName are stored independently, with no lookup between
            // them.
            get { return m_takingEmpCode; }
            set
            {
                m_takingEmpCode = value;
            }
        }

        /// <summary>
        /// 揽件员姓名(60)
        /// </summary>
        public string TakingEmpName
        {
            get { return m_takingEmpName; }
            set
            {
                m_takingEmpName = value;
            }
        }

        /// <summary>
        /// 寄件客户编码(32)
        /// </summary>
        public string SenderCustomerCode
        {
            get { return m_senderCustomerCode; }
            set
            {
                m_senderCustomerCode = value;
            }
        }

        /// <summary>
        /// 寄件客户名称(120)
        /// </summary>
        public string SenderCustomerName
        {
            get { return m_senderCustomerName; }
            set
            {
                m_senderCustomerName = value;
            }
        }

        /// <summary>
        /// 寄件人(64)
        /// </summary>
        public string SenderName
        {
            // The sender's person, company and location parts are separate strings, and none is
            // derived from SenderApp or the others.
            get { return m_senderName; }
            set
            {
                m_senderName = value;
            }
        }

        /// <summary>
        /// 寄件公司(64)
        /// </summary>
        public string SenderCorp
        {
            get { return m_senderCorp; }
            set
            {
                m_senderCorp = value;
            }
        }

        /// <summary>
        /// 寄件省(32)
        /// </summary>
        public string SenderProv
        {
            get { return m_senderProv; }
            set
            {
                m_senderProv = value;
            }
        }

        /// <summary>
        /// 寄件市(32)
        /// </summary>
        public string SenderCity
        {
            get { return m_senderCity; }
            set
            {
                m_senderCity = value;
            }
        }

        /// <summary>
        /// 寄件区(32)
        /// </summary>
        public string SenderTown
        {
            get { return m_senderTown; }
            set
            {
                m_senderTown = value;
            }
        }

        /// <summary>
        /// 寄件地址(120)
        /// </summary>
        public string SenderApp
        {
            // Free text. It is not split into, or checked against, SenderProv, SenderCity or
            // SenderTown.
            get { return m_senderApp; }
            set
            {
                m_senderApp = value;
            }
        }

        /// <summary>
        /// 寄件手机(32)
        /// </summary>
        public string SenderMobilePhone
        {
            // Phone numbers are strings, so leading zeros and a leading + are kept. No format
            // check is made.
            get { return m_senderMobilePhone; }
            set
            {
                m_senderMobilePhone = value;
            }
        }

        /// <summary>
        /// 寄件座机(32)
        /// </summary>
        public string SenderTel
        {
            get { return m_senderTel; }
            set
            {
                m_senderTel = value;
            }
        }

        /// <summary>
        /// 物品名称(32)
        /// </summary>
        public string Goods
        {
            get { return m_goods; }
            set
            {
                m_goods = value;
            }
        }

        /// <summary>
        /// 物品件数
        /// </summary>
        public int? GoodsNumber
        {
            // Nullable count with no range check. Zero and negative values are stored unchanged.
            get { return m_goodsNumber; }
            set
            {
                m_goodsNumber = value;
            }
        }

        /// <summary>
        /// 收件人(64)
        /// </summary>
        public string ReceiverName
        {
            get { return m_receiverName; }
            set
            {
                m_receiverName = value;
            }
        }

        /// <summary>
        /// 收件公司(64)
        /// </summary>
        public string ReceiverCorp
        {
            get { return m_receiverCorp; }
            set
            {
                m_receiverCorp = value;
            }
        }

        /// <summary>
        /// 收件省(32)
        /// </summary>
        public string ReceiverProv
        {
            get { return m_receiverProv; }
            set
            {
                m_receiverProv = value;
            }
        }

        /// <summary>
        /// 收件市(32)
        /// </summary>
        public string ReceiverCity
        {
            get { return m_receiverCity; }
            set
            {
                m_receiverCity = value;
            }
        }

        /// <summary>
        /// 收件区(32)
        /// </summary>
        public string ReceiverTown
        {
            get { return m_receiverTown; }
            set
            {
                m_receiverTown = value;
            }
        }

        /// <summary>
        /// 收件地址(120)
        /// </summary>
        public string ReceiverApp
        {
            // Free text. It is not checked against ReceiverProv, ReceiverCity or ReceiverTown.
            get { return m_receiverApp; }
            set
            {
                m_receiverApp = value;
            }
        }

        /// <summary>
        /// 收件手机(32)
        /// </summary>
        public string ReceiverMobilePhone
        {
            get { return m_receiverMobilePhone; }
            set
            {
                m_receiverMobilePhone = value;
            }
        }

        /// <summary>
        /// 收件座机(32)
        /// </summary>
        public string ReceiverTel
        {
            get { return m_receiverTel; }
            set
            {
                m_receiverTel = value;
            }
        }

        /// <summary>
        /// 目的网点(32)
        /// </summary>
        public string DesOrgCode
        {
            get { return m_desOrgCode; }
            set
            {
                m_desOrgCode = value;
            }
        }

        /// <summary>
        /// 业务类型(32)
        /// </summary>
        public string BusinessTypeCode
        {
            get { return m_businessTypeCode; }
            set
            {
                m_businessTypeCode = value;
            }
        }

        /// <summary>
        /// 快件内容(32)
        /// </summary>
        public string ExpressContentCode
        {
            get { return m_expressContentCode; }
            set
            {
                m_expressContentCode = value;
            }
        }

        /// <summary>
        /// 时效类型(32)
        /// </summary>
        public string EffectiveTypeCode
        {
            get { return m_effectiveTypeCode; }
            set
            {
                m_effectiveTypeCode = value;
            }
        }

        /// <summary>
        /// 业务领域(32)
        /// </summary>
        public string BusinessDomainCode
        {
            get { return m_businessDomainCode; }
            set
            {
                m_businessDomainCode = value;
            }
        }

        /// <summary>
        /// 付款方式(32)
        /// </summary>
        public string PayType
        {
            get { return m_payType; }
            set
            {
                m_payType = value;
            }
        }

        /// <summary>
        /// 实际重量
        /// </summary>
        public double? InputWeight
        {
            // A double? with no range check, and its unit is not fixed here. Zero, negative values
            // and NaN are all accepted.
            get { return m_inputWeight; }
            set
            {
                m_inputWeight = value;
            }
        }

        /// <summary>
        /// 包裹长(度量标准后缀)
        /// </summary>
        public double? PkgLength
        {
            // Length, width and height are stored as given. Their unit is not fixed in this class,
            // so writers and readers must agree on it.
            get { return m_pkgLength; }
            set
            {
                m_pkgLength = value;
            }
        }

        /// <summary>
        /// 包裹宽(度量标准后缀)
        /// </summary>
        public double? PkgWidth
        {
            get { return m_pkgWidth; }
            set
            {
                m_pkgWidth = value;
            }
        }

        /// <summary>
        /// 包裹高(度量标准后缀)
        /// </summary>
        public double? PkgHeight
        {
            get { return m_pkgHeight; }
            set
            {
                m_pkgHeight = value;
            }
        }

        /// <summary>
        /// 体积(度量标准后缀)
        /// </summary>
        public double? Volume
        {
            // Not computed from the dimensions. For example, a 10 × 20 × 30 package holds Volume
            // 6000 only if a caller sets that; changing PkgLength later leaves Volume unchanged.
            get { return m_volume; }
            set
            {
                m_volume = value;
            }
        }

        /// <summary>
        /// 短信标志(Y是N否，null默认为否)(32)
        /// </summary>
        public string SmsFlag
        {
            // Per its summary, null counts as no, but the setter does not convert null into N.
            // Readers must treat null explicitly.
            get { return m_smsFlag; }
            set
            {
                m_smsFlag = value;
            }
        }

        /// <summary>
        /// 物品价值
        /// </summary>
        public double? GoodsValue
        {
            get { return m_goodsValue; }
            set
            {
                m_goodsValue = value;
            }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        public double? TotalAmt
        {
            // Not the sum of the parts. With TransAmt 12.5 and IncrementAmt 2, TotalAmt stays
            // whatever was assigned, not 14.5. Amounts are doubles, so sums carry binary rounding.
            get { return m_totalAmt; }
            set
            {
                m_totalAmt = value;
            }
        }

        /// <summary>
        /// 运费
        /// </summary>
        public double? TransAmt
        {
            get { return m_transAmt; }
            set
            {
                m_transAmt = value;
            }
        }

        /// <summary>
        /// 增值服务费
        /// </summary>
        public double? IncrementAmt
        {
            // Not linked to ExpIncrementServices. Adding or removing services from the list does
            // not change this amount.
            get { return m_incrementAmt; }
            set
            {
                m_incrementAmt = value;
            }
        }

        /// <summary>
        /// 是否需要签回单(Y需要，N不需要)
        /// </summary>
        public string ReceiverSignoff
        {
            // Any string is accepted, including null or lower-case letters, so readers must
            // compare exact text.
            get { return m_receiverSignoff; }
            set
            {
                m_receiverSignoff = value;
            }
        }

        /// <summary>
        /// 身份证号(32)
        /// </summary>
        public string ReceiverIdNo
        {
            // Stored as a plain string exactly as given, with no check of its format.
            get { return m_receiverIdNo; }
            set
            {
                m_receiverIdNo = value;
            }
        }

        /// <summary>
        /// 备注(300)
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set
            {
                m_remark = value;
            }
        }

        /// <summary>
        /// 上传日期
        /// </summary>
        public DateTime? UploadTime
        {
            get { return m_uploadTime; }
            set
            {
                m_uploadTime = value;
            }
        }

        /// <summary>
        /// 状态(32)
        /// </summary>
        public string Status
        {
            get { return m_status; }
            set
            {
                m_status = value;
            }
        }

        /// <summary>
        /// 是否已传输(N是Y不是)(32)
        /// </summary>
        public string TransferStatus
        {
            // The setter stores the letter without mapping it. Readers must apply this field's own
            // convention from its summary, not assume that Y means yes.
            get { return m_transferStatus; }
            set
            {
                m_transferStatus = value;
            }
        }

        /// <summary>
        /// 相关ID(32)
        /// </summary>
        public string RefId
        {
            // Only a string. Nothing here checks that it matches another record's Id.
            get { return m_refId; }
            set
            {
                m_refId = value;
            }
        }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime CreateTime
        {
            // A non-nullable DateTime, so a new instance holds default(DateTime), which is
            // DateTime.MinValue, rather than null. Checks for "not set" must compare against that
            // default.
            get { return m_createTime; }
            set
            {
                m_createTime = value;
            }
        }

        /// <summary>
        /// The creator's code, name and organisation are plain strings. The class does not fill
        /// them on construction, so they stay null until set.
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set
            {
                m_createUserCode = value;
            }
        }

        public string CreateUserName
        {
            get { return m_createUserName; }
            set
            {
                m_createUserName = value;
            }
        }

        public string CreateOrgCode
        {
            get { return m_createOrgCode; }
            set
            {
                m_createOrgCode = value;
            }
        }

        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            // Not updated automatically when other properties change. Callers that edit the record
            // must set it, along with the ModifyUser and ModifyOrg fields.
            get { return m_modifyTime; }
            set
            {
                m_modifyTime = value;
            }
        }

        public string ModifyUserCode
        {
            get { return m_modifyUserCode; }
            set
            {
                m_modifyUserCode = value;
            }
        }

        public string ModifyUserName
        {
            get { return m_modifyUserName; }
            set
            {
                m_modifyUserName = value;
            }
        }

        public string ModifyOrgCode
        {
            get { return m_modifyOrgCode; }
            set
            {
                m_modifyOrgCode = value;
            }
        }

        /// <summary>
        /// 收件客户编码(32)
        /// </summary>
        public string ReceiverCustomerCode
        {
            get { return m_receiverCustomerCode; }
            set
            {
                m_receiverCustomerCode = value;
            }
        }

        /// <summary>
        /// 辅助操作码(32)
        /// </summary>
        public string AuxOpCode
        {
            // AuxOpCode is a string while OpCode below is an int?. They are set separately, and no
            // pairing between them is checked.
            get { return m_auxOpCode; }
            set
            {
                m_auxOpCode = value;
            }
        }

        /// <summary>
        /// 操作码
        /// </summary>
        public int? OpCode
        {
            // Nullable, so null means no operation code was given. Any int, including zero or a
            // negative value, is stored.
            get { return m_opCode; }
            set
            {
                m_opCode = value;
            }
        }

        //-------------------------------------
        // All value members
        //-------------------------------------

        private string m_id;
        /// <summary>
        /// Backing fields follow the property order. Each is touched only by its matching property.
        /// </summary>
        private string m_waybillNo;
        private string m_billType;
        private string m_sourceOrgCode;
        private DateTime? m_sendTime;
        private string m_takingEmpCode;
        private string m_takingEmpName;
        private string m_senderCustomerCode;
        private string m_senderCustomerName;
        private string m_senderName;
        private string m_senderCorp;
        private string m_senderProv;
        private string m_senderCity;
        private string m_senderTown;
        private string m_senderApp;
        private string m_senderMobilePhone;
        private string m_senderTel;
        private string m_goods;
        private int? m_goodsNumber;
        private string m_receiverName;
        private string m_receiverCorp;
        private string m_receiverProv;
        private string m_receiverCity;
        private string m_receiverTown;
        private string m_receiverApp;
        private string m_receiverMobilePhone;
        private string m_receiverTel;
        private string m_desOrgCode;
        private string m_businessTypeCode;
        private string m_expressContentCode;
        private string m_effectiveTypeCode;
        private string m_businessDomainCode;
        private string m_payType;
        private double? m_inputWeight;
        private double? m_pkgLength;
        private double? m_pkgWidth;
        private double? m_pkgHeight;
        private double? m_volume;
        private string m_smsFlag;
        private double? m_goodsValue;
        private double? m_totalAmt;
        private double? m_transAmt;
        private double? m_incrementAmt;
        private string m_receiverSignoff;
        private string m_receiverIdNo;
        private string m_remark;
        private DateTime? m_uploadTime;
        private string m_status;
        private string m_transferStatus;
        private string m_refId;
        /// <summary>
        /// The only non-nullable value field. It starts as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime m_createTime;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createOrgCode;
        private DateTime? m_modifyTime;
        private string m_modifyUserCode;
        private string m_modifyUserName;
        private string m_modifyOrgCode;
        private string m_receiverCustomerCode;
        private string m_auxOpCode;
        private int? m_opCode;
    }
}
