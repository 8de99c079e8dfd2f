/*
 * Holds one request record as get/set properties that store values without checks. IsProcess is a
 * plain int and reads 0 on a new instance, while SingleTotal, RowNum and both times are Nullable
 * and read null until assigned.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class RequestSingleInfo
    {
        //请求单号
        private string m_id;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        //上传站点
        private string m_stationCode;

        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        //用户编码
        private string m_userCode;

        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }

        //接单数量
        private Nullable<int> m_singleTotal;

        /// <summary>
        /// SingleTotal is a nullable int, so an unset total reads null and stays distinct from a
        /// total of 0.
        /// </summary>
        public Nullable<int> SingleTotal
        {
            get { return m_singleTotal; }
            set { m_singleTotal = value; }
        }

        //是否已处理
        private int m_isProcess;

        /// <summary>
        /// Nothing here restricts IsProcess to 0 and 1, and setting it does not fill ProcessTime,
        /// so callers must set both.
        /// </summary>
        public int IsProcess
        {
            get { return m_isProcess; }
            set { m_isProcess = value; }
        }

        //递交时间
        private Nullable<DateTime> m_processTime;

        public Nullable<DateTime> ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }

        //分组编号
        private string m_groupCode;

        public string GroupCode
        {
            get { return m_groupCode; }
            set { m_groupCode = value; }
        }

        //创建时间
        private Nullable<DateTime> m_createTime;

        public Nullable<DateTime> CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        //行数
        private Nullable<int> m_rowNum;

        /// <summary>
        /// RowNum is a nullable int stored as given; the class does not compute it.
        /// </summary>
        public Nullable<int> RowNum
        {
            get { return m_rowNum; }
            set { m_rowNum = value; }
        }

    }
}
