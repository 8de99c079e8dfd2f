/*
 * Defines a monitoring query criteria model built on BaseRequestModel, and an exception summary
 * holding counts in 24, 48 and 72 bands. The summary's monintorTypeName getter maps the exception
 * type string to an enum description and, as a side effect, sets orderNum. Read monintorTypeName
 * before sorting by orderNum.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class MonintorAllDetailCritertion : BaseRequestModel
    {
        public string createOrgCode { get; set; }
        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public int signType { get; set; }
        public string monintorType { get; set; }
        public int pageIndex { get; set; }
        public int type { get; set; }
        public DateTime effectiveDate { get; set; }
        public DateTime? nextTime { get; set; }

    }
    public class MonintorExceptionInfo
    {
        public int out24Time { get; set; }
        public int out48Time { get; set; }
        public int out72Time { get; set; }
        public string monintorExceptionType { get; set; }
        /// <summary>
        /// Matches against enum member names through ToString. For example, "branchSend" returns
        /// that member's field text and sets orderNum to 3. An unmatched or null type returns an
        /// empty string and leaves orderNum unchanged.
        /// </summary>
        public string monintorTypeName
        {
            get
            {
                if (MonitorExceptionType.branch171.ToString() == monintorExceptionType)
                {
                    orderNum = 2;
                    return EnumDescription.GetFieldText(MonitorExceptionType.branch171);
                }
                else if (MonitorExceptionType.branchSend.ToString() == monintorExceptionType)
                {
                    orderNum = 3;
                    return EnumDescription.GetFieldText(MonitorExceptionType.branchSend);
                }
                else if (MonitorExceptionType.lastCenterSend.ToString() == monintorExceptionType)
                {
                    orderNum = 1;
                    return EnumDescription.GetFieldText(MonitorExceptionType.lastCenterSend);
                }
                else

                    return "";

            }
        }
        /// <summary>
        /// Stays 0 until monintorTypeName is read. After that, lastCenterSend ranks 1, branch171
        /// ranks 2 and branchSend ranks 3.
        /// </summary>
        public int orderNum { get; set; }
    }
}
