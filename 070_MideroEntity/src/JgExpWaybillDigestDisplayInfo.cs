/*
 * Holds a flat, mutable summary of one waybill for display: identifiers, service and timing codes,
 * sender, receiver and organisation codes with their names, fees and amounts, and a creation time.
 * Every member is a private field behind a public property whose getter returns the field and
 * whose setter assigns it, with no validation, conversion or side effect. No member reads another,
 * so code and name pairs are independent, callers fill each one, and the order of assignment does
 * not matter. A fresh instance has null for every string, 0 for every double and DateTime's
 * default for CreateTime until each is set.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// JgExpWaybillDigestDisplayInfo
    /// </summary>	
    public class JgExpWaybillDigestDisplayInfo
    {
        /// <summary>
        /// The waybill number is an opaque string that is never trimmed, checked for length or
        /// compared here, so an empty string and null stay distinct for callers that test it.
        /// </summary>
        private string waybillNo;
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// LimitTime is text, not a DateTime like CreateTime, so it keeps whatever format the
        /// filler supplies and is never parsed here; sorting on it is string ordering unless a
        /// caller converts it first.
        /// </summary>
        private string limitTime;
        public string LimitTime
        {
            get { return limitTime; }
            set { limitTime = value; }
        }


        /// <summary>
        /// GoodsValue, like the other amounts, is a double, so a decimal amount such as 0.1 is
        /// stored as the nearest binary value, and equality tests or sums across these fields carry
        /// that rounding. Negative values and NaN are accepted unchanged.
        /// </summary>
        private double goodsValue;
        public double GoodsValue
        {
            get { return goodsValue; }
            set { goodsValue = value; }
        }

        /// <summary>
        /// 服务类型
        /// </summary>		
        private String expType;
        /// <summary>
        /// ExpType holds the service type code and ExpTypeName further down holds its text. Setting
        /// one never changes the other, so a display that shows both relies on the filler setting
        /// them as a pair.
        /// </summary>
        public String ExpType
        {
            get { return expType; }
            set { expType = value; }
        }

        /// <summary>
        /// 收件人工号
        /// </summary>		
        private String takingEmpCode;
        public String TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        }

        /// <summary>
        /// 收件人姓名
        /// </summary>		
        private String takingEmpName;
        public String TakingEmpName
        {
            get { return takingEmpName; }
            set { takingEmpName = value; }
        }

        /// <summary>
        /// 寄件客户编码
        /// </summary>		
        private String senderCustomerCode;
        /// <summary>
        /// Sender and receiver customer codes and OrderCustomerCode are three separate fields, and
        /// the class does not require them to match or to differ.
        /// </summary>
        public String SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }

        /// <summary>
        /// 开单网点
        /// </summary>		
        private String billSourceOrgCode;
        /// <summary>
        /// Each organisation code has its own name property (BillSourceOrgName next, SourceOrgName
        /// and DesOrgName further down). Code and name are stored independently, and nothing looks
        /// one up from the other.
        /// </summary>
        public String BillSourceOrgCode
        {
            get { return billSourceOrgCode; }
            set { billSourceOrgCode = value; }
        }

        private String billSourceOrgName;
        public String BillSourceOrgName
        {
            get { return billSourceOrgName; }
            set { billSourceOrgName = value; }
        }

        /// <summary>
        /// 揽货网点
        /// </summary>		
        private String sourceOrgCode;
        public String SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        /// <summary>
        /// 派件员工号
        /// </summary>		
        private String deliveryEmpCode;
        public String DeliveryEmpCode
        {
            get { return deliveryEmpCode; }
            set { deliveryEmpCode = value; }
        }

        /// <summary>
        /// 派件员姓名
        /// </summary>		
        private String deliveryEmpName;
        public String DeliveryEmpName
        {
            get { return deliveryEmpName; }
            set { deliveryEmpName = value; }
        }

        /// <summary>
        /// 收件客户编码
        /// </summary>		
        private String receiverCustomerCode;
        public String ReceiverCustomerCode
        {
            get { return receiverCustomerCode; }
            set { receiverCustomerCode = value; }
        }

        /// <summary>
        /// 目的网点
        /// </summary>		
        private String desOrgCode;
        public String DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }

        /// <summary>
        /// 时效
        /// </summary>		
        private String effectiveTypeCode;
        /// <summary>
        /// EffectiveTypeCode pairs with EffectiveTypeName further down in the same independent way
        /// as the other code and name pairs.
        /// </summary>
        public String EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        /// <summary>
        /// 可转航空
        /// </summary>		
        private String airForbidden;
        /// <summary>
        /// AirForbidden is a string rather than a bool, so any text, including empty or null, is
        /// accepted. Its values are interpreted by readers, since this class defines none.
        /// </summary>
        public String AirForbidden
        {
            get { return airForbidden; }
            set { airForbidden = value; }
        }

        /// <summary>
        /// 退件单号
        /// </summary>		
        private String returnWaybillNo;
        /// <summary>
        /// ReturnWaybillNo is null on a new instance, so a reader that uses it to tell whether a
        /// return waybill exists decides for itself how null and empty are treated.
        /// </summary>
        public String ReturnWaybillNo
        {
            get { return returnWaybillNo; }
            set { returnWaybillNo = value; }
        }

        /// <summary>
        /// 运单状态
        /// </summary>		
        private string status;
        /// <summary>
        /// Status holds the raw status value and StatusName its text. Because they are separate
        /// strings, changing Status leaves StatusName as it was until the caller also sets it.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 状态中文
        /// </summary>		
        private String statusName;
        public String StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>		
        private double collectWeight;
        /// <summary>
        /// CollectWeight is a double with no unit enforced. Zero is both the default and a
        /// legitimate value, so a reader cannot tell an unset weight from a weight of zero.
        /// </summary>
        public double CollectWeight
        {
            get { return collectWeight; }
            set { collectWeight = value; }
        }

        /// <summary>
        /// 员工代收代付金额
        /// </summary>		
        private double customerTransferFee;
        public double CustomerTransferFee
        {
            get { return customerTransferFee; }
            set { customerTransferFee = value; }
        }

        /// <summary>
        /// 揽货网点
        /// </summary>		
        private String sourceOrgName;
        public String SourceOrgName
        {
            get { return sourceOrgName; }
            set { sourceOrgName = value; }
        }

        /// <summary>
        /// 目的网点
        /// </summary>		
        private String desOrgName;
        public String DesOrgName
        {
            get { return desOrgName; }
            set { desOrgName = value; }
        }

        /// <summary>
        /// 寄件人电话
        /// </summary>		
        private String senderTel;
        /// <summary>
        /// SenderTel and ReceiverTel are plain strings, so no formatting, country prefix or masking
        /// is applied here before display.
        /// </summary>
        public String SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>		
        private String receiverTel;
        public String ReceiverTel
        {
            get { return receiverTel; }
            set { receiverTel = value; }
        }

        /// <summary>
        /// 到付费用
        /// </summary>		
        private double dfFee;
        /// <summary>
        /// DfFee and DsAmt start at 0 like every double here. No total is computed, so any sum of
        /// these with AssuranceAmt, SmsAmt or OtherAmt is left to callers.
        /// </summary>
        public double DfFee
        {
            get { return dfFee; }
            set { dfFee = value; }
        }

        /// <summary>
        /// 代收货款
        /// </summary>		
        private double dsAmt;
        public double DsAmt
        {
            get { return dsAmt; }
            set { dsAmt = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>		
        private String remark;
        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 服务类型
        /// </summary>		
        private String expTypeName;
        public String ExpTypeName
        {
            get { return expTypeName; }
            set { expTypeName = value; }
        }

        /// <summary>
        /// Business type
        /// </summary>
        private string businessType;
        /// <summary>
        /// BusinessType and OrderBusinessType are separate strings, and the class keeps no link
        /// between the waybill's business type and the order's.
        /// </summary>
        public string BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }

        /// <summary>
        /// Effective type name
        /// </summary>
        private string effectiveTypeName;
        public string EffectiveTypeName
        {
            get { return effectiveTypeName; }
            set { effectiveTypeName = value; }
        }

        /// <summary>
        /// Last op org code
        /// </summary>
        private string lastOpOrgCode;
        public string LastOpOrgCode
        {
            get { return lastOpOrgCode; }
            set { lastOpOrgCode = value; }
        }

        /// <summary>
        /// Order No
        /// </summary>
        private string orderNo;
        /// <summary>
        /// The Order properties describe the order behind the waybill. OrderNo may stay null, and
        /// the other Order properties are neither cleared nor checked against it.
        /// </summary>
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

        /// <summary>
        /// Order channel
        /// </summary>
        private string orderChannel;
        public string OrderChannel
        {
            get { return orderChannel; }
            set { orderChannel = value; }
        }

        /// <summary>
        /// Order flag
        /// </summary>
        private string orderFlag;
        public string OrderFlag
        {
            get { return orderFlag; }
            set { orderFlag = value; }
        }

        /// <summary>
        /// Order business type
        /// </summary>
        private string orderBusinessType;
        public string OrderBusinessType
        {
            get { return orderBusinessType; }
            set { orderBusinessType = value; }
        }

        /// <summary>
        /// Order customer code
        /// </summary>
        private string orderCustomerCode;
        public string OrderCustomerCode
        {
            get { return orderCustomerCode; }
            set { orderCustomerCode = value; }
        }

        /// <summary>
        /// Expresscontent name
        /// </summary>
        private string expressContentName;
        public string ExpressContentName
        {
            get { return expressContentName; }
            set { expressContentName = value; }
        }

        /// <summary>
        /// The sender's address is split into province, city and town codes, each with a Name
        /// companion, plus SenderName and SenderDetailAddress. None of these are combined here, so
        /// the caller joins any full address string in whatever order it needs.
        /// </summary>
        private string senderProv;
        public string SenderProv
        {
            get { return senderProv; }
            set { senderProv = value; }
        }

        private string senderProvName;
        public string SenderProvName
        {
            get { return senderProvName; }
            set { senderProvName = value; }
        }

        private string senderCity;
        public string SenderCity
        {
            get { return senderCity; }
            set { senderCity = value; }
        }

        private string senderCityName;
        public string SenderCityName
        {
            get { return senderCityName; }
            set { senderCityName = value; }
        }

        private string senderTown;
        public string SenderTown
        {
            get { return senderTown; }
            set { senderTown = value; }
        }

        private string senderTownName;
        public string SenderTownName
        {
            get { return senderTownName; }
            set { senderTownName = value; }
        }

        private string senderName;
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }

        private string senderDetailAddress;
        public string SenderDetailAddress
        {
            get { return senderDetailAddress; }
            set { senderDetailAddress = value; }
        }

        /// <summary>
        /// The destination block follows the same code and name pattern, with province, city and
        /// country in place of town. DesCountry has no counterpart on the sender side.
        /// </summary>
        private string desProv;
        public string DesProv
        {
            get { return desProv; }
            set { desProv = value; }
        }

        private string desProvName;
        public string DesProvName
        {
            get { return desProvName; }
            set { desProvName = value; }
        }

        private string desCity;
        public string DesCity
        {
            get { return desCity; }
            set { desCity = value; }
        }

        private string desCityName;
        public string DesCityName
        {
            get { return desCityName; }
            set { desCityName = value; }
        }

        private string desCountry;
        public string DesCountry
        {
            get { return desCountry; }
            set { desCountry = value; }
        }

        private string desCountryName;
        public string DesCountryName
        {
            get { return desCountryName; }
            set { desCountryName = value; }
        }

        /// <summary>
        /// ReceiverName and ReceiverDetailAddress mirror SenderName and SenderDetailAddress, and
        /// together with ReceiverTel above they form the receiver contact; any of them may be null.
        /// </summary>
        private string receiverName;
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }

        private string receiverDetailAddress;
        public string ReceiverDetailAddress
        {
            get { return receiverDetailAddress; }
            set { receiverDetailAddress = value; }
        }

        /// <summary>
        /// AssuranceAmt, SmsAmt and OtherAmt are more doubles that default to 0. They share the
        /// rounding behaviour and the unset-versus-zero ambiguity of the other amounts.
        /// </summary>
        private double assuranceAmt;
        public double AssuranceAmt
        {
            get { return assuranceAmt; }
            set { assuranceAmt = value; }
        }

        private double smsAmt;
        public double SmsAmt
        {
            get { return smsAmt; }
            set { smsAmt = value; }
        }

        private double otherAmt;
        public double OtherAmt
        {
            get { return otherAmt; }
            set { otherAmt = value; }
        }

        /// <summary>
        /// CreateTime is the only DateTime member. As a value type it cannot be null, so an unset
        /// instance reports DateTime.MinValue, and its Kind is whatever the assigned value carries.
        /// </summary>
        private DateTime createTime;
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// Flag is a free string with no values defined in this class. OrderFlag above is a
        /// separate field, and setting one does not affect the other.
        /// </summary>
        private string flag;
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
