/*
 * Holds an employee's record as a plain data carrier, with private fields behind pass-through
 * properties that never validate, convert or derive anything. Dates, sex, phone numbers and flags
 * such as UsePda are free strings, so their format is whatever the caller supplies. The Name and
 * Code that EmployeeOrgInfo reads from an employee are not declared here, so they come from the
 * MdmBaseInfo base class. The only logic is the constructor, which marks a new record as in use.
 */
namespace Client.Service.Contract
{
    #region using


    #endregion

    /// <summary>
    /// 员工
    /// </summary>
    public class EmployeeInfo : MdmBaseInfo
    {
        /// <summary>
        /// Stored as a single char, unlike the string Used on EmployeeSimpleInfo, so copying
        /// between the two types needs an explicit conversion.
        /// </summary>
        private char used;
        private string inService;
        private string userCode;
        private string job;
        private string remark;
        private string personalRecords;
        /// <summary>
        /// The contract, on-board, dismissal and birth dates below are strings, so no range or
        /// order check ties start dates to end dates; comparing them needs parsing first.
        /// </summary>
        private string contractStartDate;
        private string contractEndDate;
        private string onBoardDate;
        private string dismissDate;
        private string sex;
        private string birthPlace;
        private string birthDate;
        private string idCard;
        private string idCardAddress;
        private string eduction;
        private string homeAddress;
        private string homePhone;
        private string mobile;
        private string email;
        private string emergencyPerson;
        private string emergencyPersonPhone;
        private string specialty;
        private string usePda;
        private string scanCode;
        private string wangwang;
        /// <summary>
        /// Left at 0 unless set, because the constructor does not touch it.
        /// </summary>
        private long displayOrder;
        private string responsibility;
        private string pingYing;
        private string simplePingYing;

        /// <summary>
        /// The getter and setter pass the value through unchanged, so a null or empty string is
        /// kept as given; its string type matches InService on EmployeeSimpleInfo.
        /// </summary>
        public string InService
        // 在职日期
        {
            get
            {
                return this.inService;
            }

            set
            {
                this.inService = value;
            }
        }

        /// <summary>
        /// Reads 'Y' on a new instance because of the constructor; any other char, including '\0',
        /// can be assigned.
        /// </summary>
        public char Used
        {
            get
            {
                return this.used;
            }

            set
            {
                this.used = value;
            }
        }

        /// <summary>
        /// Not checked against any account list here. UserCode is also a string on
        /// EmployeeSimpleInfo, so it copies across as is.
        /// </summary>
        public string UserCode                                       // 系统账户
        {
            get
            {
                return this.userCode;
            }

            set
            {
                this.userCode = value;
            }
        }

        public string Job                                           // 职位
        {
            get
            {
                return this.job;
            }

            set
            {
                this.job = value;
            }
        }

        public string Remark                                       // 备注
        {
            get
            {
                return this.remark;
            }

            set
            {
                this.remark = value;
            }
        }

        public string PersonalRecords                              // 个人履历
        {
            get
            {
                return this.personalRecords;
            }

            set
            {
                this.personalRecords = value;
            }
        }

        /// <summary>
        /// Independent of ContractEndDate: setting one never changes the other.
        /// </summary>
        public string ContractStartDate                            // Hr合同生效日期
        {
            get
            {
                return this.contractStartDate;
            }

            set
            {
                this.contractStartDate = value;
            }
        }

        public string ContractEndDate                               // 合同终止日期
        {
            get
            {
                return this.contractEndDate;
            }

            set
            {
                this.contractEndDate = value;
            }
        }

        /// <summary>
        /// Kept apart from InService; both are free text, and neither is filled from the other.
        /// </summary>
        public string OnBoardDate                                    // 入职日期
        {
            get
            {
                return this.onBoardDate;
            }

            set
            {
                this.onBoardDate = value;
            }
        }

        /// <summary>
        /// Null on a new instance. Nothing here links it to InService or Used, so callers must keep
        /// them consistent themselves.
        /// </summary>
        public string DismissDate                                    // 离职日期
        {
            get
            {
                return this.dismissDate;
            }

            set
            {
                this.dismissDate = value;
            }
        }

        public string Sex                                            // 性别
        {
            get
            {
                return this.sex;
            }

            set
            {
                this.sex = value;
            }
        }

        public string BirthPlace                                    // 籍贯
        {
            get
            {
                return this.birthPlace;
            }

            set
            {
                this.birthPlace = value;
            }
        }

        public string BirthDate                                       // 出生日期
        {
            get
            {
                return this.birthDate;
            }

            set
            {
                this.birthDate = value;
            }
        }

        /// <summary>
        /// Stored as given, with no length or checksum validation.
        /// </summary>
        public string IdCard                                        // 身份证
        {
            get
            {
                return this.idCard;
            }

            set
            {
                this.idCard = value;
            }
        }

        public string IdCardAddress                                 // 户籍地
        {
            get
            {
                return this.idCardAddress;
            }

            set
            {
                this.idCardAddress = value;
            }
        }

        public string Eduction                                     // 教育程度
        {
            get
            {
                return this.eduction;
            }

            set
            {
                this.eduction = value;
            }
        }

        public string HomeAddress                                 // 现居住地
        {
            get
            {
                return this.homeAddress;
            }

            set
            {
                this.homeAddress = value;
            }
        }

        public string HomePhone                                 // 家庭电话
        {
            get
            {
                return this.homePhone;
            }

            set
            {
                this.homePhone = value;
            }
        }

        /// <summary>
        /// EmployeeSimpleInfo carries its own Mobile; no code here copies values between the two
        /// types.
        /// </summary>
        public string Mobile                                    // 手机
        {
            get
            {
                return this.mobile;
            }

            set
            {
                this.mobile = value;
            }
        }

        public string Email                                     // 邮箱
        {
            get
            {
                return this.email;
            }

            set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// Stored separately from EmergencyPersonPhone, so either may be set without the other.
        /// </summary>
        public string EmergencyPerson                           // 紧急联系人
        {
            get
            {
                return this.emergencyPerson;
            }

            set
            {
                this.emergencyPerson = value;
            }
        }

        public string EmergencyPersonPhone                      // 紧急联系人电话
        {
            get
            {
                return this.emergencyPersonPhone;
            }

            set
            {
                this.emergencyPersonPhone = value;
            }
        }

        public string Specialty                                 // 特长
        {
            get
            {
                return this.specialty;
            }

            set
            {
                this.specialty = value;
            }
        }

        /// <summary>
        /// A string rather than a bool, so callers must agree on which values mean yes and which
        /// mean no.
        /// </summary>
        public string UsePda                                    // 是否使用PDA
        {
            get
            {
                return this.usePda;
            }

            set
            {
                this.usePda = value;
            }
        }

        /// <summary>
        /// Stored text only; uniqueness across employees is not enforced here.
        /// </summary>
        public string ScanCode                                  // 扫描码
        {
            get
            {
                return this.scanCode;
            }

            set
            {
                this.scanCode = value;
            }
        }

        public string Wangwang                                  // 旺旺
        {
            get
            {
                return this.wangwang;
            }

            set
            {
                this.wangwang = value;
            }
        }

        /// <summary>
        /// A long, so sorting by it is numeric; this class does not define an order for equal
        /// values.
        /// </summary>
        public long DisplayOrder                                // 显示顺序
        {
            get
            {
                return this.displayOrder;
            }

            set
            {
                this.displayOrder = value;
            }
        }

        /// <summary>
        /// Also a string on EmployeeSimpleInfo, so it maps across directly.
        /// </summary>
        public string Responsibility                            // 责任区
        {
            get
            {
                return this.responsibility;
            }

            set
            {
                this.responsibility = value;
            }
        }

        /// <summary>
        /// Nothing in this class fills PingYing or SimplePingYing from the name, so both stay null
        /// until set.
        /// </summary>
        public string PingYing
        {
            get
            {
                return this.pingYing;
            }

            set
            {
                this.pingYing = value;
            }
        }

        public string SimplePingYing
        {
            get
            {
                return this.simplePingYing;
            }

            set
            {
                this.simplePingYing = value;
            }
        }

        /// <summary>
        /// Sets the only default on construction: used becomes 'Y', every string stays null and
        /// DisplayOrder stays 0.
        /// </summary>
        public EmployeeInfo()
        {
            this.used = 'Y';
        }
    }
}
