/*
 * Carries one request record: station, user, requested count, whether and when it was processed,
 * group, create time and a row number. Every property is a plain get/set over its own field.
 * Numbers and dates are nullable, so unset values read as null.
 */
using System;
using System.ServiceModel;

using NORRAREL.Framework.Services.Contract;
using NORRAREL.Framework.Data.Contract;

namespace C5.ExpImage.Service.Contract.Model
{
    public class RequestSingleCriterion
    {
        private string m_id;
        private string m_stationCode;
        private string m_userCode;
        /// <summary>
        /// Requested count. Null, zero and negative values are all stored without a check.
        /// </summary>
        private int? m_singleTotal;
        /// <summary>
        /// An int? rather than a bool, so any integer is accepted and null stays distinct from 0.
        /// </summary>
        private int? m_isProcess;
        /// <summary>
        /// Not set automatically when m_isProcess changes. The two are assigned separately.
        /// </summary>
        private DateTime? m_processTime;
        private string m_groupCode;
        private DateTime? m_createTime;
        /// <summary>
        /// Stored like any other value. The class never assigns or renumbers it.
        /// </summary>
        private int? m_rowNum;

        /// <summary>
        /// id
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        /// <summary>
        /// 员工编码
        /// </summary>
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }
        /// <summary>
        /// 请求单数
        /// </summary>
        public int? SingleTotal
        {
            get { return m_singleTotal; }
            set { m_singleTotal = value; }
        }
        /// <summary>
        /// 是否已经处理
        /// </summary>
        public int? IsProcess
        {
            get { return m_isProcess; }
            set { m_isProcess = value; }
        }
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }
        /// <summary>
        /// 组别
        /// </summary>
        public string GroupCode
        {
            get { return m_groupCode; }
            set { m_groupCode = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 行数
        /// </summary>
        public int? RowNum
        {
            get { return m_rowNum; }
            set { m_rowNum = value; }
        }
    }
}
