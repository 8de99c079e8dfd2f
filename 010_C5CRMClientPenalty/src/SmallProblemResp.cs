/*
 * Carries one problem entry as a plain property bag with camelCase names matching input keys. It
 * repeats most of SmallChildProblemResp's fields but has no smallProblemId or steadyTag.
 */
using System;

namespace  C5.CRM.Client.Penalty
{
     public class SmallProblemResp
    {
        public Nullable<int> applyCompleteCostTime { get; set; }
        public String b { get; set; }
        public Nullable<int> bigProblemId { get; set; }
        public Nullable<int> companyType { get; set; }
        public String complaintLevel { get; set; }
        public Nullable<int> completeCostTime { get; set; }
        public String createStationName { get; set; }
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
        /// <summary>
        /// serialNo is String here, unlike the Nullable&lt;int&gt; in SmallChildProblemResp, so any
        /// text, including non-numeric text, is kept as it comes.
        /// </summary>
        public String serialNo { get; set; }
        public String versionNo { get; set; }
        public String updateStationName { get; set; }
        public String updateTime { get; set; }
        public String updateUserCode { get; set; }
        public String updateUserName { get; set; }
        /// <summary>
        /// valid is also a String here, so comparing it with SmallChildProblemResp.valid needs a
        /// conversion between text and int.
        /// </summary>
        public String valid { get; set; }
    }
}
