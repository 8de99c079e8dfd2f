using System;
using C5.CRM.Service.Contract.Model;
using C5.Common;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 按小时时间段统计量
    /// </summary>
    public class TypeCountCriterion : CrmExtendCriterion
    {
        #region Propertys
        /// <summary>
        /// 受理人工号
        /// </summary>
        private string userCode;
        /// <summary>
        /// 受理人工号
        /// </summary>
        public string UserCode
        {
            // UserCode is the handler's staff number; StationCode is the registering station.
            get { return userCode; }
            set { userCode = value; }
        }

        /// <summary>
        /// 登记网点
        /// </summary>
        private string stationCode;
        /// <summary>
        /// 登记网点
        /// </summary>
        public string StationCode
        {
            get { return stationCode; }
            set { stationCode = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private Nullable<int> stateId;
        /// <summary>
        /// 状态
        /// </summary>
        public Nullable<int> StateId
        {
            get { return stateId; }
            set { stateId = value; }
        }

        /// <summary>
        /// 问题类型
        /// </summary>
        private Nullable<int> complaintType;
        /// <summary>
        /// 问题类型
        /// </summary>
        public Nullable<int> ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }

        /// <summary>
        /// 开始时间1
        /// </summary>
        private Nullable<DateTime> startTimeOne;
        /// <summary>
        /// 开始时间1
        /// </summary>
        public Nullable<DateTime> StartTimeOne
        {
            // There are two start/end pairs, One and Two; each pair bounds its own time range.
            get { return startTimeOne; }
            set { startTimeOne = value; }
        }

        /// <summary>
        /// 开始时间2
        /// </summary>
        private Nullable<DateTime> startTimeTwo;
        /// <summary>
        /// 开始时间2
        /// </summary>
        public Nullable<DateTime> StartTimeTwo
        {
            get { return startTimeTwo; }
            set { startTimeTwo = value; }
        }

        /// <summary>
        /// 结束时间1
        /// </summary>
        private Nullable<DateTime> endTimeOne;
        /// <summary>
        /// 结束时间1
        /// </summary>
        public Nullable<DateTime> EndTimeOne
        {
            // EndTimeOne closes the range opened by StartTimeOne.
            get { return endTimeOne; }
            set { endTimeOne = value; }
        }

        /// <summary>
        /// 结束时间2
        /// </summary>
        private Nullable<DateTime> endTimeTwo;
        /// <summary>
        /// 结束时间2
        /// </summary>
        public Nullable<DateTime> EndTimeTwo
        {
            // EndTimeTwo closes the range opened by StartTimeTwo.
            get { return endTimeTwo; }
            set { endTimeTwo = value; }
        }

        #endregion
    }

}
