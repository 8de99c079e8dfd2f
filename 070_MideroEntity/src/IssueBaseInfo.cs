/*
 * Holds one issue record as a flat set of public, settable properties with no logic of its own.
 * Organization codes come in parallel four-level groups (manage, region, branch, org) for the
 * source, current, receiving and dealing sides, so code that sets one level of a group usually
 * sets its siblings too. The DateTime and int properties are value types, so one left unset reads
 * as its default, not as null.
 */
using System;

namespace Midero.Entity
{
    public class IssueBaseInfo
    {
        /// <summary>
        /// Identifiers, type codes and status values are all plain strings, and nothing here checks
        /// their format or that they are present.
        /// </summary>
        public string id { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
        /// <summary>
        /// First of the four source-side codes, which mirror the manage, region, branch and org
        /// grouping used further down.
        /// </summary>
        public string sourceManageCode { get; set; }
        public string sourceRegionCode { get; set; }
        public string sourceBranchCode { get; set; }
        public string sourceOrgCode { get; set; }
        public string effectiveTypeCode { get; set; }
        public string senderCustomerCode { get; set; }
        public string takingEmpCode { get; set; }
        public string issueType { get; set; }
        public string issueTypeName { get; set; }
        public string issueSmallType { get; set; }
        public string issueSmallTypeName { get; set; }
        public string issueDesc { get; set; }
        public string manageCode { get; set; }
        public string regionCode { get; set; }
        public string branchCode { get; set; }
        public string orgCode { get; set; }
        /// <summary>
        /// The receiving-side group follows the same four-level pattern as the source and current
        /// groups above it.
        /// </summary>
        public string recManageCode { get; set; }
        public string recRegionCode { get; set; }
        public string recBranchCode { get; set; }
        public string recOrgCode { get; set; }
        public string statusId { get; set; }
        /// <summary>
        /// An unset createTime reads as DateTime.MinValue, which callers cannot tell apart from a
        /// real value; the same holds for modifyTime, issueCreateTime and jobTime.
        /// </summary>
        public DateTime createTime { get; set; }
        public string createUserCode { get; set; }
        public DateTime modifyTime { get; set; }
        public string modifyOrgCode { get; set; }
        public string modifyUserCode { get; set; }
        public string customerCode { get; set; }
        public string mediaId { get; set; }
        public string status { get; set; }
        /// <summary>
        /// 发生问题处理机构 承运商网点端需要
        /// </summary>
        public string dealManageCode { get; set; }
        /// <summary>
        /// 发生问题处理大区 承运商网点端需要
        /// </summary>
        public string dealRegionCode { get; set; }
        /// <summary>
        /// 发生问题处理分公司 承运商网点端需要
        /// </summary>
        public string dealBranchCode { get; set; }
        /// <summary>
        /// 发生问题处理网点 承运商网点端需要
        /// </summary>
        public string dealOrgCode { get; set; }
        /// <summary>
        /// 最后处理机构
        /// </summary>
        public string lastDealOrgCode { get; set; }
        /// <summary>
        /// 最后处理时间
        /// </summary>
        public string lastDealTime { get; set; }
        /// <summary>
        /// 处理次数
        /// </summary>
        public int dealNumber { get; set; }
        /// <summary>
        /// 问题件发生时间
        /// </summary>
        public DateTime issueCreateTime { get; set; }
        /// <summary>
        /// 到件时间
        /// </summary>
        public DateTime jobTime { get; set; }
        /// <summary>
        /// versionNo is a string while sno is an int, so an unset sno reads as 0.
        /// </summary>
        public string versionNo { get; set; }
        public int sno { get; set; }
        /// <summary>
        /// 0 下级未回复，1下级已回访
        /// </summary>
        public int extendFlag { get; set; }
        /// <summary>
        /// 条件查询
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// 分配类型 Comes代表返圈
        /// </summary>
        public string issueDistr { get; set; }
        /// <summary>
        /// 最后处理人
        /// </summary>
        public string lastDealUserCode { get; set; }
    }
}
