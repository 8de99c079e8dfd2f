using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    ///  网点异常配置检索实体
    /// </summary>
    public class StationExceptionConfigCriterion : BaseBasicDataInfo
    {
        /// <summary>
        ///  Default constructor of StationExceptionConfigCriterion.cs
        /// </summary>
        public StationExceptionConfigCriterion() { }

        
        /// <summary>
        /// 异常网点编码
        /// </summary>
        private string m_exceptionStationCode;


        /// <summary>
        /// 异常网点编码
        /// </summary>
        public string ExceptionStationCode
        {
            // The code and name are stored separately. Setting one never fills in or checks the
            // other.
            get { return m_exceptionStationCode; }
            set { m_exceptionStationCode = value; }
        }

        /// <summary>
        /// 异常网点名称
        /// </summary>
        private string m_exceptionStationName;


        /// <summary>
        /// 异常网点名称
        /// </summary>
        public string ExceptionStationName
        {
            get { return m_exceptionStationName; }
            set { m_exceptionStationName = value; }
        }

        /// <summary>
        /// 代理网点编码
        /// </summary>
        private string m_transferStationCode;


        /// <summary>
        /// 代理网点编码
        /// </summary>
        public string TransferStationCode
        {
            // This holds the agent station paired with ExceptionStationCode. The two are
            // independent values, and nothing here requires them to differ.
            get { return m_transferStationCode; }
            set { m_transferStationCode = value; }
        }

        /// <summary>
        /// 代理网点名称
        /// </summary>
        private string m_transferStationName;


        /// <summary>
        /// 代理网点名称
        /// </summary>
        public string TransferStationName
        {
            get { return m_transferStationName; }
            set { m_transferStationName = value; }
        }

        /// <summary>
        /// 异常起始时间
        /// </summary>
        private DateTime? m_exceptionStartTime;


        /// <summary>
        /// 异常起始时间
        /// </summary>
        public DateTime? ExceptionStartTime
        {
            // ExceptionStartTime and ExceptionEndTime are separate nullable values. Either may be
            // null on its own, and no order between them is enforced here.
            get { return m_exceptionStartTime; }
            set { m_exceptionStartTime = value; }
        }

        /// <summary>
        /// 异常结束时间
        /// </summary>
        private DateTime? m_exceptionEndTime;


        /// <summary>
        /// 异常结束时间
        /// </summary>
        public DateTime? ExceptionEndTime
        {
            get { return m_exceptionEndTime; }
            set { m_exceptionEndTime = value; }
        }
    }
}
