/*
 * Groups the audit data for who created and who last changed a record, with the user code, user
 * name, station code and time for each. It extends BaseContractExtendInfo. Several models hold it
 * by reference in their Creation property. Its properties only store values.
 */
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 操作基础信息
    /// </summary>
    public class CreationInfo : BaseContractExtendInfo
    {
        /// <summary>
        /// Both times are nullable, so a record never updated keeps UpdateTime null. Nothing here
        /// checks that UpdateTime follows CreateTime.
        /// </summary>
        private System.DateTime? m_createTime;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        /// <summary>
        /// The update fields are independent of the create fields and of each other. Setting
        /// UpdateUserCode does not set the matching name, station or time.
        /// </summary>
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private System.DateTime? m_updateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 创建人代码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 创建站点代码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 修改人代码
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 修改站点代码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
    }
}
