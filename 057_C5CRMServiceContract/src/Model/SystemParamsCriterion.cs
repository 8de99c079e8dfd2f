/*
 * Holds one system parameter entry (id, key, value, an integer IsUser flag, user range and
 * remark), set through properties or one of three constructors. The six-argument constructor is
 * the only place that parses text: it turns the _isuser string into an int.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 系统参数配置
    /// </summary>
    public class SystemParamsCriterion
    {
        public SystemParamsCriterion()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_id"></param>
        public SystemParamsCriterion(string _id)
        {
            // Only the id is set; every other member keeps its default, so IsUser is 0.
            this.id = _id;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_id">id</param>
        /// <param name="_isuser">是否分配</param>
        /// <param name="_userrange">用户范围</param>
        /// <param name="_key">参数代码</param>
        /// <param name="_value">参数值</param>
        /// <param name="_remark">备注</param>
        public SystemParamsCriterion(string _id, string _isuser, string _userrange, string _key, string _value, string _remark)
        {
            // Fields are assigned directly, so null arguments are stored as null.
            this.id = _id;
            this.userrange = _userrange;
            this.key = _key;
            this.m_value = _value;
            this.remark = _remark;
            // A null or empty _isuser skips parsing and leaves isuser at its default of 0. For
            // example, "1" gives 1, while "abc" throws a FormatException and "99999999999" throws
            // an OverflowException, and the catch below turns both into 0.
            if (!string.IsNullOrEmpty(_isuser))
            {
                try
                {
                    this.isuser = Convert.ToInt32(_isuser);
                }
                catch { this.isuser = 0; };
            }
        }
        #region 成员变量
        private string id;
        private string key;
        private string m_value;
        private int isuser;
        private string userrange;
        private string remark;
        #endregion

        #region 属性
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        public int IsUser
        {
            get { return isuser; }
            set { isuser = value; }
        }
        public string UserRange
        {
            get { return userrange; }
            set { userrange = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        #endregion
    }
}
