/*
 * Carries a reduced employee record on top of the MdmBaseInfo base: in-service state, used flag,
 * account, responsibility area and mobile. All are plain stored strings with no defaults or
 * checks.
 */
namespace Client.Service.Contract
{
    /// <summary>
    ///  员工简单数据类
    /// </summary>
    public class EmployeeSimpleInfo : MdmBaseInfo
    {
        private string inService;
        /// <summary>
        /// A string here, whereas EmployeeInfo stores Used as a char defaulting to 'Y'; a new
        /// EmployeeSimpleInfo leaves it null.
        /// </summary>
        private string used;
        private string userCode;
        private string responsibility;
        private string mobile;

        /// <summary>
        /// Sets nothing, so every property reads null until assigned.
        /// </summary>
        public EmployeeSimpleInfo()
        {
        }

        /// <summary>
        /// Stored as given; no code here ties its values to InService on EmployeeInfo.
        /// </summary>
        public string InService                                      // 在职状态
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

        public string Used                                             // 是否有效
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

        public string UserCode                                      // 系统账户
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
    }
}
