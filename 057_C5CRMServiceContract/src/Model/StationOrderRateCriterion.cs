/*
 * Query conditions for station order-rate statistics, given as plain properties with no
 * validation. Unlike the other criteria here, it derives from no CrmExtendCriterion base. Its two
 * ints default to 0, so they cannot express "not set", while the two dates are nullable.
 */
using System;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Configuration;
using NORRAREL.Framework;
using NORRAREL.Framework.Util;

namespace C5.CRM.Service.Contract.Model
{
    public class StationOrderRateCriterion
    {
        #region 属性
        private string id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string stationCode;
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode
        {
            get { return stationCode; }
            set { stationCode = value; }
        }

        private string stationName;
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }

        /// <summary>
        /// A non-nullable int, so 0 is both the default and a real value; any integer is accepted.
        /// </summary>
        private int statisticType;
        /// <summary>
        /// 统计类型
        /// </summary>
        public int StatisticType
        {
            get { return statisticType; }
            set { statisticType = value; }
        }

        /// <summary>
        /// Forms a nullable range with StatisticEndTime; no ordering or span limit is enforced
        /// here.
        /// </summary>
        private DateTime? statisticBeginTime;
        /// <summary>
        /// 统计开始时间
        /// </summary>
        public DateTime? StatisticBeginTime
        {
            get { return statisticBeginTime; }
            set { statisticBeginTime = value; }
        }

        private DateTime? statisticEndTime;
        /// <summary>
        /// 统计结束时间
        /// </summary>
        public DateTime? StatisticEndTime
        {
            get { return statisticEndTime; }
            set { statisticEndTime = value; }
        }

        /// <summary>
        /// Stored as int, not bool, so it defaults to 0 and can hold values other than 0 and 1.
        /// </summary>
        private int isAllStation;
        /// <summary>
        /// 是否全部站点
        /// </summary>
        public int IsAllStation
        {
            get { return isAllStation; }
            set { isAllStation = value; }
        }

        #endregion
    }
}
