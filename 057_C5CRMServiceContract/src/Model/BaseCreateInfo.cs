using Newtonsoft.Json;
using System;
using NORRAREL.Framework.Wcf;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 扩展info类
    /// </summary>
    public class BaseCreateInfo : BaseContractExtendInfo
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime m_createTime;

        /// <summary>
        /// 创建操作人员代码
        /// </summary>
        private string m_createUserCode;

        /// <summary>
        /// 创建操作人员名称
        /// </summary>
        private string m_createUserName;

        /// <summary>
        /// 创建操作人员站点代码
        /// </summary>
        private string m_createStationCode;

        /// <summary>
        /// 更新操作人员代码
        /// </summary>
        private string m_updateUserCode;

        /// <summary>
        /// 更新操作人员名称
        /// </summary>
        private string m_updateUserName;

        /// <summary>
        /// 更新操作人员站点代码
        /// </summary>
        private string m_updateStationCode;

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime m_updateTime;

        /// <summary>
        /// 删除标示
        /// </summary>
        private int m_deleteTag;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        /// <summary>
        /// 删除标识
        /// </summary>
        public int DeleteTag
        {
            // Defaults to 0 when never set. 0 therefore cannot tell "not deleted" apart from
            // "never assigned".
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            // Non-nullable. A record built without setting it holds DateTime.MinValue, and it is
            // serialized that way.
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 创建操作人员代码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 创建操作人员名称
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 创建操作人员站点代码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 更新操作人员代码
        /// </summary>
        public string UpdateUserCode
        {
            // The update user, name and station fields are plain strings and are not validated
            // against each other.
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 更新操作人员名称
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 更新操作人员站点代码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            // Non-nullable, so this holds DateTime.MinValue until set. Code that checks whether a
            // record was ever updated must treat MinValue as not updated, because it cannot test
            // for null.
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
    }
}
