/*
 * Holds one logistics feedback report: its reporter, contact details, type, text, handling state
 * and change records. The raw integer codes reportContactWay and modifyFlag are stored as set. Two
 * read-only properties turn those codes into display text through EnumDescription.GetFieldText. An
 * unmapped code yields an empty string.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class LhOpinionReport : BaseRequestModel
    {
        public string id { get; set; }
        public string createOrgCode { get; set; }
        public string createOrgName { get; set; }
        public string reportCode { get; set; }
        public string reportName { get; set; }
        public int reportContactWay { get; set; }

        public string reportContactWayName
        {
            get
            {
                // Mapping goes by value, not by case order: 0 is phone, 1 is QQ and 2 is email.
                // For example, reportContactWay = 1 yields the QQ text.
                switch (reportContactWay)
                {
                    case 0:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackContactType.PHONE);
                    case 2:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackContactType.EMAIL);
                    case 1:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackContactType.QQ);
                    // Any other value, including negatives, gives "" instead of throwing, so
                    // display code gets no null.
                    default:
                        return "";
                }
            }
        }

        public string reportContactInfo { get; set; }
        public int reportType { get; set; }
        public string reportTypeName { get; set; }
        public string reportInfo { get; set; }
        public DateTime reportTime { get; set; }

        public int modifyFlag { get; set; }

        public string modifyFlagName
        {
            get
            {
                // 0 maps to REPORT, 1 to Conduct and 2 to END. Other values give "".
                switch (modifyFlag)
                {
                    case 0:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackHandleType.REPORT);
                    case 1:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackHandleType.Conduct);
                    case 2:
                        return EnumDescription.GetFieldText(EnumItems.FeedBackHandleType.END);
                    default:
                        return "";
                }

            }
        }

        public int module { get; set; }
        public string moduleNames { get; set; }
        public string replyStr { get; set; }

        /// <summary>
        /// There is no initializer, so this stays null until assigned. Callers must check it before
        /// iterating.
        /// </summary>
        public List<LhOpinionModify> modifyList { get; set; }
    }
}
