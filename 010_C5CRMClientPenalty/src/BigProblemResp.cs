/*
 * Holds one big-problem type record with its durations, source and validity flags, and audit
 * fields. ComplaintProblemResp.b holds one of these, and its b* properties read
 * firstReplyEffective, caseDuration and problemName from it.
 */
using System;

namespace C5.CRM.Client.Penalty
{
    public class BigProblemResp
    {
        //停表时长
        public string caseDuration { get; set; }
        //停表时长上限
        public string checkDuration { get; set; }
        /// <summary>
        /// Unlike caseDuration and checkDuration, which are strings, this duration is a
        /// Nullable&lt;int&gt;, so a missing value stays null instead of becoming 0.
        /// </summary>
        public Nullable<int> closingDuration { get; set; }
        //投诉类型：1客服投诉、2老问题登记
        public Nullable<int> complaintType { get; set; }
        //登记网点
        public string createStationName { get; set; }
        public string createTime { get; set; }
        //登记人
        public string createUserCode { get; set; }
        //登记工号
        public string createUserName { get; set; }
        public string deleteTag { get; set; }
        public string deptCode { get; set; }
        public string deptName { get; set; }
        /// <summary>
        /// 是否有效首次回复
        /// </summary>
        public string firstReplyEffective { get; set; }
        /// <summary>
        /// The id is nullable, so an unset id is null rather than 0, while ComplaintProblemResp.id
        /// is a string.
        /// </summary>
        public Nullable<int> id { get; set; }
        //大问题名称
        public string problemName { get; set; }
        public string remark { get; set; }
        //来源类型:1内部 2外部
        public Nullable<int> securityType { get; set; }
        public Nullable<int> serialNo { get; set; }
        //一定天数内没有响应F增加的天数
        public string timeoutDuration { get; set; }
        //大问题编码
        public string typeCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        //是否有效：1有效、2无效
        public Nullable<int> valid { get; set; }
        public string versionNo { get; set; }
    }
}
