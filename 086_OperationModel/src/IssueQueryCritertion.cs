/*
 * Holds the filter values for an issue query: a start and end time, reporting and handling
 * department codes, a list of waybill numbers, a row count and the login department code. Only the
 * constructor sets a value; the other properties keep their defaults (DateTime.MinValue, null or
 * 0) until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Operation.Model
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class IssueQueryCritertion
    {

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime startTime
        {
            get;
            set;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endTime
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件反馈部门code
        /// </summary>
        public string reportOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 当前处理人部门code
        /// </summary>
        public string dealOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 单号
        /// </summary>
        public List<string> waybillNo
        {
            // The list is never created here, so it stays null until assigned.
            get;
            set;
        }
        /// <summary>
        /// 条数
        /// </summary>
        public int count
        {
            get;
            set;
        }
        /// <summary>
        /// 登陆部门code
        /// </summary>
        public string LoginOrgCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// Calling with no argument leaves LoginOrgCode null.
        /// </summary>
        public IssueQueryCritertion(string loginOrgCode=null)
        {
            LoginOrgCode = loginOrgCode;
        }

    }
}
