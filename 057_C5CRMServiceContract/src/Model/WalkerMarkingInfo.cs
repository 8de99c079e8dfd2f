/*
 * Holds one delivery record's receiver, money, signing, payment, call-tracking and operator
 * fields, and turns some stored codes into display text. Most members are plain settable
 * properties. Several read-only properties have no backing field: SignPersonTypeName, TagTypeName,
 * ComplaintNoName, IsCallName, CallSuccessName, Adress and EmpNames. Each one recomputes its value
 * from the raw properties on every read, so it always reflects their current values. The label
 * getters disagree on unmatched codes: some return an empty string and others return null.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class WalkerMarkingInfo
    {
        public string Id { get; set; }
        public string MailNo { get; set; }
        /// <summary>
        /// These amounts are double, while MoneyDeliver and PaymentMoney further down are decimal,
        /// so moving a value between the two groups needs an explicit cast.
        /// </summary>
        public double CollectionMoney { get; set; }
        public double FreightMoney { get; set; }
        public string ReceiverName { get; set; }

        public string ReceiverPhone { get; set; }

        public string ReceiverProvince { get; set; }

        public string ReceiverProvinceName { get; set; }

        public string ReceiverCity { get; set; }

        public string ReceiverCityName { get; set; }

        public string ReceiverArea { get; set; }

        public string ReceiverAreaName { get; set; }

        public string ReceiverAddress { get; set; }

        /// <summary>
        /// The coordinates are non-nullable doubles, so a record whose position was never set reads
        /// as 0, 0 rather than as missing.
        /// </summary>
        public double Receiverlat { get; set; }

        public double Receiverlng { get; set; }

        public string PaymentType { get; set; }

        /// <summary>
        /// 1：文件，2：物品
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// 寄件人签收时间
        /// </summary>
        public DateTime SignTime { get; set; }
        /// <summary>
        /// The DateTime properties here and below are non-nullable, so an unassigned time reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime AppSignTime { get; set; }
        public string SignPersonName { get; set; }
        #region 新接口字段
        /// <summary>
        /// SignPersonTypeName reads this code and maps the strings "0" through "8" to labels.
        /// </summary>
        public string SignPersonType { get; set; }
        public string FailedCode { get; set; }
        public string FailedDescription { get; set; }
        public string HasPicture { get; set; }
        public string SignPic { get; set; }
        public string DeviceType { get; set; }
        public string Mac { get; set; }
        public string OrderStatus { get; set; }
        public string Flag { get; set; }
        #endregion
        /// <summary>
        /// 机构创建时间
        /// </summary>
        public DateTime JgCreatetime { get; set; }

        public System.DateTime Createtime { get; set; }
        public System.DateTime UpdateTime { get; set; }
        /// <summary>
        /// 0.不是问题单  1是问题单
        /// </summary>
        public string IsProblem { get; set; }
        /// <summary>
        /// 0==>否   1==>是
        /// </summary>
        public string IsWanted { get; set; }
        public int CnappointBegint { get; set; }
        public int CnappointEndt { get; set; }

        public string IsCnappoint { get; set; }
        public decimal MoneyDeliver { get; set; }
        /// <summary>
        /// 签单状态
        /// </summary>
        public string SignStatus { get; set; }
        /// <summary>
        /// 预约投递日期
        /// </summary>
        public string Appointday { get; set; }
        /// <summary>
        /// 修改人类型，CUS客户，EMP员工，OUT外部接口
        /// </summary>
        public string ModifyOperatorType { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal PaymentMoney { get; set; }
        /// <summary>
        /// 支付渠道  1群英，2网银
        /// </summary>
        public string PaymentChannel { get; set; }
        /// <summary>
        /// 支付状态 0.未付 ,1.已付
        /// </summary>
        public string PaymentStatus { get; set; }
        /// <summary>
        /// 付款时间 asio网络返回
        /// </summary>
        public DateTime PaymentTime { get; set; }
        /// <summary>
        /// 扫描完成的标记 1==>签单返还
        /// </summary>
        public string TagType { get; set; }
        /// <summary>
        /// 0==》不是   1==》是    升级短信单量
        /// </summary>
        public long Complaintno { get; set; }

        /// <summary>
        /// 0==》不是   1==》是    升级短信单量
        /// </summary>
        public string ComplaintNoName
        {
            // Only 0 and 1 get a label; any other count, such as 2 or -1, gives an empty string,
            // whereas SignPersonTypeName and TagTypeName give null.
            get { if (Complaintno == 0) { return "不是"; } else if (Complaintno == 1) { return "是"; } else return ""; }
        }
        /// <summary>
        /// 升级短信 升级短信数量
        /// </summary>
        public int UpgradeComplaintNum { get; set; }

        /// <summary>
        /// 是否标记未拨打 Y.拨打 N.未拨打
        /// </summary>
        public string IsCall { get; set; }
        public string IsCallName
        {
            get
            {
                // The comparison is ordinal and case-sensitive, so "y", " Y" or null all fall
                // through to the empty string.
                if (IsCall == "Y") { return "拨打"; }
                else if (IsCall == "N") { return "未拨打"; }
                else return "";
            }
        }

        /// <summary>
        /// Y.接通 N.没接通
        /// </summary>
        public string CallSuccess { get; set; }
        public string CallSuccessName
        {
            get
            {
                // Same pattern as IsCallName: only exact "Y" or "N" produce a label, and anything
                // else, including null, gives an empty string.
                if (CallSuccess == "Y") { return "接通"; }
                else if (CallSuccess == "N") { return "没接通"; }
                else return "";
            }
        }

        /// <summary>
        /// 结算客户编码
        /// </summary>
        public string SettleCustomerCode { get; set; }
        /// <summary>
        /// 操作员工编码
        /// </summary>		
        public string EmpCode { get; set; }

        /// <summary>
        /// 操作员工姓名
        /// </summary>		
        public string EmpName { get; set; }

        /// <summary>
        /// 操作机构
        /// </summary>		
        public string OpOrgCode { get; set; }

        /// <summary>
        /// 操作机构名称
        /// </summary>		
        public string OpOrgName { get; set; }


        /// <summary>
        /// 处理机构编码(拒绝员工，机构，不收，在问，或者代派件员工操作机构)
        /// </summary>
        public string OpOrgBranchCode { get; set; }

        /// <summary>
        /// 	处理机构名称
        /// </summary>				
        public string OpOrgBranchName { get; set; }

        /// <summary>
        /// 1、2 类型：1员工，2机构
        /// </summary>		
        public string OrderInfo { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OpTime { get; set; }

        /// <summary>
        /// 签收人类型名称
        /// </summary>
        public string SignPersonTypeName
        {
            get {
                // The chain of exact string comparisons maps "0" to "8" to fixed labels, so for
                // example "4" returns the fifth label, and any other value, including null or "9",
                // returns null.
                if (SignPersonType == "0") return "本人签收";else if(SignPersonType=="1") return "门卫";else if(SignPersonType=="2") return "邮件收发章";
                else if(SignPersonType=="3") return "转入代办点"; else if(SignPersonType=="4") return "他人代收";else if(SignPersonType=="5") return "家人";
                else if(SignPersonType=="6") return "同事";else if(SignPersonType=="7") return "前台";
                else if(SignPersonType=="8") return "物业";else return null;
            }
        }
        /// <summary>
        /// 标记类型
        /// </summary>
        public string TagTypeName
        {
            get
            {
                // Only the code "1" has a label; every other value, including null, returns null.
                if (TagType == "1") return "签单返还";
                else return null;
            }
        }

        public string Adress
        {
            // The parts are joined with no separator, and string concatenation treats null parts
            // as empty. City "A", area "B" and address "12 Road" give "AB12 Road". Three nulls
            // give an empty string. The province name is not included.
            get { return ReceiverCityName + ReceiverAreaName + ReceiverAddress; }
        }

        public string EmpNames
        {
            get {
                // The length must be strictly greater than 4, so a value of exactly four
                // characters returns null instead of an empty string.
                if (!string.IsNullOrEmpty(OrderInfo)&&OrderInfo.Length>4)
                {
                    // Drops the first four characters and keeps the rest, so "12345678" becomes
                    // "5678".
                    return OrderInfo.Remove(0, 4);
                }
                return null; }
        }

        /// <summary>
        /// 分散星
        /// </summary>
        public string DipersionStar { get; set; }
        
        /// <summary>
        /// The channel code and name are set separately; nothing in this class derives one from the
        /// other.
        /// </summary>
        public string OrderChannelCode { get; set; }
        public string OrderChannelName { get; set; }
    }
}
