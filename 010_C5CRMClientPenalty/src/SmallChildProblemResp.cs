/*
 * Carries one child problem entry as a plain property bag with no methods. Its camelCase names let
 * a name-matching JSON deserializer bind keys spelled the same way.
 */
using System;

namespace  C5.CRM.Client.Penalty
{
     public class SmallChildProblemResp
    {
        /// <summary>
        /// Numeric fields are Nullable&lt;int&gt;, so a key absent from the input leaves null
        /// rather than 0.
        /// </summary>
        public Nullable<int> applyCompleteCostTime { get; set; }
        public String b { get; set; }
        public Nullable<int> bigProblemId { get; set; }
        public Nullable<int> companyType { get; set; }
        public String complaintLevel { get; set; }
        public Nullable<int> completeCostTime { get; set; }
        public String createStationName { get; set; }
        /// <summary>
        /// Times are kept as strings, so they are stored as received and are never parsed or
        /// checked as dates.
        /// </summary>
        public String createTime { get; set; }
        public String createUserCode { get; set; }
        public String createUserName { get; set; }
        public String deleteTag { get; set; }
        public Nullable<int> fines { get; set; }
        public Nullable<int> id { get; set; }
        public Nullable<int> isFine { get; set; }
        public Nullable<int> isSingle { get; set; }
        public String problemName { get; set; }
        public String remark { get; set; }
        public String s { get; set; }
        /// <summary>
        /// serialNo and valid are Nullable&lt;int&gt; here but String in SmallProblemResp, so
        /// moving values between the two types needs a conversion.
        /// </summary>
        public Nullable<int> serialNo { get; set; }
        public Nullable<int> smallProblemId { get; set; }
        public Nullable<int> steadyTag { get; set; }
        public String updateStationName { get; set; }
        public String updateTime { get; set; }
        public String updateUserCode { get; set; }
        public String updateUserName { get; set; }
        public Nullable<int> valid { get; set; }
        public String versionNo { get; set; }
    }
}
