/*
 * Data holder for one assist work configuration: which user and station assist, the working hours
 * and days, push limits and a switch for each push channel.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 协办工作配置
    /// </summary>
    public class AssistWorkConfigInfo
    {
        /// <summary>
        /// The Is... fields and DeleteTag are int flags rather than bool, so they travel as
        /// numbers.
        /// </summary>
        public int ActivePushCount { get; set; }
        public string AssistStationCode { get; set; }
        public string AssistStationName { get; set; }
        public string AssistStationType { get; set; }
        public string AssistUserCode { get; set; }
        public string AssistUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public int DeleteTag { get; set; }
        /// <summary>
        /// HourStart and HourEnd are text and are kept apart from the DateTime fields WorkStartTime
        /// and WorkEndTime.
        /// </summary>
        public string HourEnd { get; set; }
        public string HourStart { get; set; }
        public string Id { get; set; }
        public int IsActiveFillUp { get; set; }
        public int IsDefault { get; set; }
        public int IsPushByteDance { get; set; }
        public int IsPushCustomerHead { get; set; }
        public int IsPushCustomerStar { get; set; }
        public int IsPushGeneral { get; set; }
        public int IsPushPdd { get; set; }
        public int IsPushSanDan { get; set; }
        public int IsPushTaoBao { get; set; }
        public int IsPushUpgradeIntercept { get; set; }
        public int IsRest { get; set; }
        public int TypeCode { get; set; }
        public int UpperLimit { get; set; }
        public string WorkCategory { get; set; }
        public int WorkDays { get; set; }
        public DateTime WorkEndTime { get; set; }
        public DateTime WorkStartTime { get; set; }
    }
}
