/*
 * Declares two unrelated plain data holders, ConsultQueryInfo and ExcpTypeOutInfo, in the same
 * namespace. In ConsultQueryInfo, each private field is wrapped by a property whose getter returns
 * the field and whose setter stores the incoming value as is; two auto-properties follow. Its
 * members share no logic, so values can be assigned in any order and remain null until set.
 * ExcpTypeOutInfo keeps seven string auto-properties with lower-case names, so every value it
 * carries is held as raw text, times included.
 */
using System;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor, base class or interface is declared, so a new instance has every member
    /// null. Many member names match ComplaintDirectoryInfo, but no inheritance or conversion
    /// between the two classes exists here.
    /// </summary>
    public class ConsultQueryInfo
    {
        /// <summary>
        ///  主键
        /// </summary> 
        private String id;

        /// <summary>
        ///  外呼编码
        /// </summary> 
        private String orderNo;

        /// <summary>
        ///  运单号
        /// </summary> 
        private String waybillNo;

        /// <summary>
        ///  客户姓名
        /// </summary> 
        private String customerName;

        /// <summary>
        ///  客户性别
        /// </summary> 
        private decimal? customerSex;

        /// <summary>
        ///  客户面号码
        /// </summary> 
        private String customerMobile;

        /// <summary>
        ///  客户固话号码
        /// </summary> 
        private String customerTel;

        /// <summary>
        ///  电话录音ID
        /// </summary> 
        private String telRecordId;

        /// <summary>
        ///  登记人编码
        /// </summary> 
        private String registerCode;

        /// <summary>
        ///  登记人姓名
        /// </summary> 
        private String registerName;

        /// <summary>
        ///  登记机构编码
        /// </summary> 
        private String registOrgCode;

        /// <summary>
        ///  登记机构名称
        /// </summary> 
        private String registOrgName;

        /// <summary>
        ///  登记时间
        /// </summary> 
        private DateTime? registTime;

        /// <summary>
        ///  业务类型
        /// </summary> 
        private decimal? businessType;

        /// <summary>
        ///  投诉来源ID
        /// </summary> 
        private decimal? complaintSourceId;

        /// <summary>
        ///  投诉来源名称
        /// </summary> 
        private String complaintSourceName;

        /// <summary>
        ///  备注内容
        /// </summary> 
        private String remarkContent;

        /// <summary>
        ///  大类问题ID
        /// </summary> 
        private decimal? bigProblemId;

        /// <summary>
        ///  大类问题名称
        /// </summary> 
        private String bigProblemName;

        /// <summary>
        ///  小类问题ID
        /// </summary> 
        private decimal? smallProblemId;

        /// <summary>
        ///  小类问题名称
        /// </summary> 
        private String smallProblemName;

        /// <summary>
        ///  受理人编码
        /// </summary> 
        private String acceptUserCode;

        /// <summary>
        ///  受理人姓名
        /// </summary> 
        private String acceptUserName;

        /// <summary>
        ///  受理机构编码
        /// </summary> 
        private String acceptOrgCode;

        /// <summary>
        ///  受理机构名称
        /// </summary> 
        private String acceptOrgName;

        /// <summary>
        ///  竣工时间
        /// </summary> 
        private DateTime? completeTime;

        /// <summary>
        ///  更新时间
        /// </summary> 
        private DateTime? updateTime;

        /// <summary>
        ///  更新人编码
        /// </summary> 
        private String updateUserCode;

        /// <summary>
        ///  更新人姓名
        /// </summary> 
        private String updateUserName;

        /// <summary>
        ///  更新机构编码
        /// </summary> 
        private String updateOrgCode;

        /// <summary>
        ///  更新机构名称
        /// </summary> 
        private String updateOrgName;

        /// <summary>
        ///  流程状态
        /// </summary> 
        private decimal? processState;

        /// <summary>
        ///  质量状态
        /// </summary> 
        private decimal? qualityState;

        /// <summary>
        ///  投诉录入机构编码
        /// </summary> 
        private String sendOrgCode;

        /// <summary>
        ///  投诉录入机构名称
        /// </summary> 
        private String sendOrgName;

        /// <summary>
        ///  上级机构编码
        /// </summary> 
        private String superBranchCode;

        /// <summary>
        ///  上级机构名称
        /// </summary> 
        private String superBranchName;

        /// <summary>
        ///  系统标志
        /// </summary> 
        private decimal? isSendCalderen;

        /// <summary>
        ///  扩展1
        /// </summary> 
        private String extned1;

        /// <summary>
        ///  扩展2
        /// </summary> 
        private String extned2;

        /// <summary>
        ///  扩展3
        /// </summary> 
        private String extned3;

        /// <summary>
        ///  加载 主键
        /// </summary> 
        public String Id
        {
            get
            {
                return id;
            }
            // Stores the value as given. Null, empty or duplicate ids are accepted and nothing is
            // trimmed.
            set
            {
                id = value;
            }
        }

        /// <summary>
        ///  加载 外呼编码
        /// </summary> 
        public String OrderNo
        {
            get
            {
                return orderNo;
            }
            set
            {
                orderNo = value;
            }
        }

        /// <summary>
        ///  加载 运单号
        /// </summary> 
        public String WaybillNo
        {
            get
            {
                return waybillNo;
            }
            set
            {
                waybillNo = value;
            }
        }

        /// <summary>
        ///  加载 客户姓名
        /// </summary> 
        public String CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                customerName = value;
            }
        }

        /// <summary>
        ///  加载 客户性别
        /// </summary> 
        public decimal? CustomerSex
        {
            // Returns the stored nullable decimal, or null if it was never set. Null is kept
            // distinct from 0.
            get
            {
                return customerSex;
            }
            // No range check applies, so any decimal, including fractions or negatives, is
            // accepted unchanged.
            set
            {
                customerSex = value;
            }
        }

        /// <summary>
        ///  加载 客户面号码
        /// </summary> 
        public String CustomerMobile
        {
            // Hands back the raw string. No phone-number format is checked or normalised anywhere
            // in this class.
            get
            {
                return customerMobile;
            }
            set
            {
                customerMobile = value;
            }
        }

        /// <summary>
        ///  加载 客户固话号码
        /// </summary> 
        public String CustomerTel
        {
            // Kept independent of CustomerMobile. Both, one or neither may be set.
            get
            {
                return customerTel;
            }
            set
            {
                customerTel = value;
            }
        }

        /// <summary>
        ///  加载 电话录音ID
        /// </summary> 
        public String TelRecordId
        {
            get
            {
                return telRecordId;
            }
            set
            {
                // Stores the identifier text only. Nothing here loads or checks the referenced
                // recording.
                telRecordId = value;
            }
        }

        /// <summary>
        ///  加载 登记人编码
        /// </summary> 
        public String RegisterCode
        {
            get
            {
                return registerCode;
            }
            set
            {
                registerCode = value;
            }
        }

        /// <summary>
        ///  加载 登记人姓名
        /// </summary> 
        public String RegisterName
        {
            get
            {
                return registerName;
            }
            set
            {
                registerName = value;
            }
        }

        /// <summary>
        ///  加载 登记机构编码
        /// </summary> 
        public String RegistOrgCode
        {
            get
            {
                return registOrgCode;
            }
            set
            {
                registOrgCode = value;
            }
        }

        /// <summary>
        ///  加载 登记机构名称
        /// </summary> 
        public String RegistOrgName
        {
            get
            {
                return registOrgName;
            }
            set
            {
                registOrgName = value;
            }
        }

        /// <summary>
        ///  加载 登记时间
        /// </summary> 
        public DateTime? RegistTime
        {
            // Returns the stored time with its DateTime Kind unchanged. No time-zone conversion
            // happens here.
            get
            {
                return registTime;
            }
            set
            {
                registTime = value;
            }
        }

        /// <summary>
        ///  加载 业务类型
        /// </summary> 
        public decimal? BusinessType
        {
            // Passes the nullable decimal straight through, so a value outside any expected set is
            // not rejected.
            get
            {
                return businessType;
            }
            set
            {
                businessType = value;
            }
        }

        /// <summary>
        ///  加载 投诉来源ID
        /// </summary> 
        public decimal? ComplaintSourceId
        {
            // ComplaintSourceId and ComplaintSourceName are separate fields. Setting one does not
            // update the other, so they can disagree.
            get
            {
                return complaintSourceId;
            }
            set
            {
                complaintSourceId = value;
            }
        }

        /// <summary>
        ///  加载 投诉来源名称
        /// </summary> 
        public String ComplaintSourceName
        {
            get
            {
                return complaintSourceName;
            }
            set
            {
                complaintSourceName = value;
            }
        }

        /// <summary>
        ///  加载 备注内容
        /// </summary> 
        public String RemarkContent
        {
            // Returns the text exactly as set. No length limit or trimming is applied in this
            // class.
            get
            {
                return remarkContent;
            }
            set
            {
                remarkContent = value;
            }
        }

        /// <summary>
        ///  加载 大类问题ID
        /// </summary> 
        public decimal? BigProblemId
        {
            // BigProblemId and BigProblemName are stored separately, and nothing keeps the id and
            // name matched.
            get
            {
                return bigProblemId;
            }
            set
            {
                bigProblemId = value;
            }
        }

        /// <summary>
        ///  加载 大类问题名称
        /// </summary> 
        public String BigProblemName
        {
            get
            {
                return bigProblemName;
            }
            set
            {
                bigProblemName = value;
            }
        }

        /// <summary>
        ///  加载 小类问题ID
        /// </summary> 
        public decimal? SmallProblemId
        {
            // Nothing here checks that SmallProblemId belongs under the BigProblemId that is set.
            // The two are assigned independently.
            get
            {
                return smallProblemId;
            }
            set
            {
                smallProblemId = value;
            }
        }

        /// <summary>
        ///  加载 小类问题名称
        /// </summary> 
        public String SmallProblemName
        {
            get
            {
                return smallProblemName;
            }
            set
            {
                smallProblemName = value;
            }
        }

        /// <summary>
        ///  加载 受理人编码
        /// </summary> 
        public String AcceptUserCode
        {
            get
            {
                return acceptUserCode;
            }
            set
            {
                acceptUserCode = value;
            }
        }

        /// <summary>
        ///  加载 受理人姓名
        /// </summary> 
        public String AcceptUserName
        {
            get
            {
                return acceptUserName;
            }
            set
            {
                acceptUserName = value;
            }
        }

        /// <summary>
        ///  加载 受理机构编码
        /// </summary> 
        public String AcceptOrgCode
        {
            // The accept organisation code and name are independent fields, just as the register
            // and update pairs are.
            get
            {
                return acceptOrgCode;
            }
            set
            {
                acceptOrgCode = value;
            }
        }

        /// <summary>
        ///  加载 受理机构名称
        /// </summary> 
        public String AcceptOrgName
        {
            get
            {
                return acceptOrgName;
            }
            set
            {
                acceptOrgName = value;
            }
        }

        /// <summary>
        ///  加载 竣工时间
        /// </summary> 
        public DateTime? CompleteTime
        {
            // No ordering is enforced against RegistTime. A CompleteTime earlier than RegistTime
            // would be stored as is.
            get
            {
                return completeTime;
            }
            set
            {
                completeTime = value;
            }
        }

        /// <summary>
        ///  加载 更新时间
        /// </summary> 
        public DateTime? UpdateTime
        {
            // Not stamped automatically when other properties change. It only changes when a
            // caller assigns it.
            get
            {
                return updateTime;
            }
            // Overwrites any previous value, including with null.
            set
            {
                updateTime = value;
            }
        }

        /// <summary>
        ///  加载 更新人编码
        /// </summary> 
        public String UpdateUserCode
        {
            get
            {
                return updateUserCode;
            }
            set
            {
                updateUserCode = value;
            }
        }

        /// <summary>
        ///  加载 更新人姓名
        /// </summary> 
        public String UpdateUserName
        {
            get
            {
                return updateUserName;
            }
            set
            {
                updateUserName = value;
            }
        }

        /// <summary>
        ///  加载 更新机构编码
        /// </summary> 
        public String UpdateOrgCode
        {
            get
            {
                return updateOrgCode;
            }
            set
            {
                updateOrgCode = value;
            }
        }

        /// <summary>
        ///  加载 更新机构名称
        /// </summary> 
        public String UpdateOrgName
        {
            get
            {
                return updateOrgName;
            }
            set
            {
                updateOrgName = value;
            }
        }

        /// <summary>
        ///  加载 流程状态
        /// </summary> 
        public decimal? ProcessState
        {
            // A nullable decimal with no range or transition check, so any value can replace any
            // other.
            get
            {
                return processState;
            }
            set
            {
                processState = value;
            }
        }

        /// <summary>
        ///  加载 质量状态
        /// </summary> 
        public decimal? QualityState
        {
            // Set independently of ProcessState, and no rule between the two is enforced here.
            get
            {
                return qualityState;
            }
            set
            {
                qualityState = value;
            }
        }

        /// <summary>
        ///  加载 投诉录入机构编码
        /// </summary> 
        public String SendOrgCode
        {
            get
            {
                return sendOrgCode;
            }
            set
            {
                sendOrgCode = value;
            }
        }

        /// <summary>
        ///  加载 投诉录入机构名称
        /// </summary> 
        public String SendOrgName
        {
            get
            {
                return sendOrgName;
            }
            set
            {
                sendOrgName = value;
            }
        }

        /// <summary>
        ///  加载 上级机构编码
        /// </summary> 
        public String SuperBranchCode
        {
            // The superior branch code and name are separate strings, and nothing ties them to
            // SendOrgCode or any other organisation field.
            get
            {
                return superBranchCode;
            }
            set
            {
                superBranchCode = value;
            }
        }

        /// <summary>
        ///  加载 上级机构名称
        /// </summary> 
        public String SuperBranchName
        {
            get
            {
                return superBranchName;
            }
            set
            {
                superBranchName = value;
            }
        }

        /// <summary>
        ///  加载 系统标志
        /// </summary> 
        public decimal? IsSendCalderen
        {
            // Holds a nullable decimal, not a bool, so values other than 0 and 1, or null, are all
            // kept unchanged.
            get
            {
                return isSendCalderen;
            }
            set
            {
                isSendCalderen = value;
            }
        }

        /// <summary>
        ///  加载 扩展1
        /// </summary> 
        public String Extned1
        {
            // The three Extned strings have no defined meaning in this class and are returned
            // exactly as stored.
            get
            {
                return extned1;
            }
            set
            {
                extned1 = value;
            }
        }

        /// <summary>
        ///  加载 扩展2
        /// </summary> 
        public String Extned2
        {
            get
            {
                return extned2;
            }
            set
            {
                extned2 = value;
            }
        }

        /// <summary>
        ///  加载 扩展3
        /// </summary> 
        public String Extned3
        {
            get
            {
                return extned3;
            }
            set
            {
                extned3 = value;
            }
        }

        /// <summary>
        /// 实际登记网点
        /// </summary>
        public string ActualRegisterStationCode { get; set; }
        /// <summary>
        /// Independent of ActualRegisterStationCode. Either may be set alone, and neither is
        /// derived from RegistOrgCode.
        /// </summary>
        public string ActualRegisterStationName { get; set; }
    }

    /// <summary>
    /// Has no behaviour and no constructor. Every property is a string that starts as null until
    /// assigned.
    /// </summary>
    public class ExcpTypeOutInfo
    {
        /// <summary>
        /// The lower-case property name is used as it stands. It is unrelated to the Id members of
        /// the other classes here.
        /// </summary>
        public string excepId { get; set; }
        /// <summary>
        /// Plain text with no format check.
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// Held as a string, so any code or label text is accepted without checking it against a
        /// known list.
        /// </summary>
        public string orgExcepType{ get; set; }
        /// <summary>
        /// The begin time is kept as text, not DateTime. No format is parsed or checked here, and
        /// any comparison made on it would be a string comparison.
        /// </summary>
        public string excepBeginTime { get; set; }
        /// <summary>
        /// Also text, so nothing here verifies that it falls after excepBeginTime.
        /// </summary>
        public string excepEndTime { get; set; }
        /// <summary>
        /// Free text, stored unchanged.
        /// </summary>
        public string excepReason { get; set; }
        /// <summary>
        /// A single string even though the name is plural. Any splitting into separate codes is not
        /// done in this class.
        /// </summary>
        public string imageCodes { get; set; }
    }
}
