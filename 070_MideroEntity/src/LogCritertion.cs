using System;

namespace Midero.Entity
{
    /// <summary>
    /// 日志查询条件
    /// </summary>
    public class LogCritertion
    {
        /// <summary>
        ///  操作员帐号
        /// </summary>
        public string CreateUserCode
        {
            // Unset string filters stay null, so callers must tell null apart from an empty
            // string.
            get;
            set;
        }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string CreateUserName
        {
            get;
            set;
        }
        /// <summary>
        /// 登录IP
        /// </summary>
        public string HostIP
        {
            get;
            set;
        }
        /// <summary>
        /// PC机名
        /// </summary>
        public string HostName
        {
            get;
            set;
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string LogType
        {
            get;
            set;
        }
        /// <summary>
        /// 记录时间开始查询时间条件
        /// </summary>
        public DateTime StartTime
        {
            // DateTime is a value type, so an unset bound is DateTime.MinValue rather than null;
            // callers must treat that value as no lower limit.
            get;
            set;
        }
        /// <summary>
        /// 记录时间结束查询时间条件
        /// </summary>
        public DateTime EndTime
        {
            // An unset end is also DateTime.MinValue, which would match nothing if used as an
            // upper bound without a check.
            get;
            set;
        }
    }
}
