using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Monitoring record for one problem shipment. Each unit (source, responsible, recipient,
    /// handling, last handler, modifier) is carried twice: as a code and, separately, as a display
    /// name. The record itself never keeps the two in step, so whoever fills it must set both.
    /// </summary>
    public class ExpIssueInfoMonitor
    {
        public ExpIssueInfoMonitor()
        {
            // The handling list starts empty rather than null, so callers can add steps or
            // enumerate it straight after construction; a caller that assigns null through the
            // public setter removes that guarantee.
            deal = new List<ExpIssueDealMonitor>();
        }

        /// <summary>
        /// Stored as free text with no format check; NewId further down is a separate field, and
        /// nothing here copies one into the other.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 异常类型
        /// </summary>
        public string expType { get; set; }
        /// <summary>
        /// 异常来源管理部信息
        /// </summary>
        public string sourceManageCode { get; set; }
        /// <summary>
        /// 异常来源区域信息
        /// </summary>
        public string sourceRegionCode { get; set; }
        /// <summary>
        /// 异常来源网点信息
        /// </summary>
        public string sourceBranchCode { get; set; }
        /// <summary>
        /// 异常来源机构信息
        /// </summary>
        public string sourceOrgCode { get; set; }
        /// <summary>
        /// 异常时效类型
        /// </summary>
        public string effectiveTypeCode { get; set; }
        /// <summary>
        /// 揽件客户
        /// </summary>
        public string senderCustomerCode { get; set; }
        /// <summary>
        /// 始发网点揽件员
        /// </summary>
        public string takingEmpCode { get; set; }
        /// <summary>
        /// 问题件类型
        /// </summary>
        public string issueType { get; set; }
        /// <summary>
        /// 问题件类型名称
        /// </summary>
        public string issueTypeName { get; set; }
        /// <summary>
        /// 问题件小类
        /// </summary>
        public string issueSmallType { get; set; }
        /// <summary>
        /// 问题件小类名称
        /// </summary>
        public string issueSmallTypeName { get; set; }
        /// <summary>
        /// 问题件描述
        /// </summary>
        public string issueDesc { get; set; }
        /// <summary>
        /// 责任部门
        /// </summary>
        public string manageCode { get; set; }
        /// <summary>
        /// 责任区域
        /// </summary>
        public string regionCode { get; set; }
        /// <summary>
        /// 责任网点
        /// </summary>
        public string branchCode { get; set; }
        /// <summary>
        /// 责任机构（沈阳二级部）
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 收件人所属部门
        /// </summary>
        public string recManageCode { get; set; }
        /// <summary>
        /// 收件人所属区域
        /// </summary>
        public string recRegionCode { get; set; }
        /// <summary>
        /// 收件人所属网点
        /// </summary>
        public string recBranchCode { get; set; }
        /// <summary>
        /// 收件人所属机构（沈阳二级部）
        /// </summary>
        public string recOrgCode { get; set; }
        /// <summary>
        /// 状态ID
        /// </summary>
        public string statusId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string createUserCode { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }
        /// <summary>
        /// 修改机构（沈阳二级部）
        /// </summary>
        public string modifyOrgCode { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserCode { get; set; }
        /// <summary>
        /// 甲方编码
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 图片标识
        /// </summary>
        public string mediaId { get; set; }
        /// <summary>
        /// 异常状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 异常处理部
        /// </summary>
        public string dealManageCode { get; set; }
        /// <summary>
        /// 异常处理省区
        /// </summary>
        public string dealRegionCode { get; set; }
        /// <summary>
        /// 异常处理网点
        /// </summary>
        public string dealBranchCode { get; set; }
        /// <summary>
        /// 异常处理机构（沈阳二级部）
        /// </summary>
        public string dealOrgCode { get; set; }
        /// <summary>
        /// 最近处理机构（沈阳二级部）
        /// </summary>
        public string lastDealOrgCode { get; set; }
        /// <summary>
        /// 最近处理时间
        /// </summary>
        public string lastDealTime { get; set; }
        /// <summary>
        /// 处理次数
        /// </summary>
        public int dealNumber { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime issueCreateTime { get; set; }
        /// <summary>
        /// 配送时限
        /// </summary>
        public DateTime jobTime { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string versionNo { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int sno { get; set; }
        /// <summary>
        /// 扩展标识
        /// </summary>
        public int extendFlag { get; set; }
        /// <summary>
        /// key
        /// </summary>
        public string key { get; set; }
        /// <summary>
        /// 问题件下发部门
        /// </summary>
        public string issueDistr { get; set; }
        /// <summary>
        /// 最近处理人
        /// </summary>
        public string lastDealUserCode { get; set; }
        /// <summary>
        /// Handling steps for this problem shipment; the list may be replaced wholesale through the
        /// setter, so code holding an earlier reference will not see the new one.
        /// </summary>
        public List<ExpIssueDealMonitor> deal { get; set; }
        /// <summary>
        /// Carries a failure text alongside the data instead of throwing; an empty or null value is
        /// the only sign here that nothing went wrong.
        /// </summary>
        public string errorMessage { get; set; }
        /// <summary>
        /// 自动生成的异常编号
        /// </summary>
        public string NewId { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string statusName
        {
            // The name is computed on every read from status and has no setter, so it never goes
            // stale when status changes, and a serializer that reads properties will emit it
            // without it being stored.
            get
            {
                // Null and empty both yield an empty string, the same result as an unrecognised
                // code, so callers cannot tell a missing status from an unknown one by the name
                // alone.
                if (string.IsNullOrEmpty(status))
                    return "";
                else if (status == "STATUS_CODE_1")
                    return "STATUS_NAME_1";
                else if (status == "STATUS_CODE_2")
                    return "STATUS_NAME_2";
                else if (status == "STATUS_CODE_3")
                    return "STATUS_NAME_3";
                else if (status == "STATUS_CODE_4")
                    return "STATUS_NAME_4";
                else
                    return "";
            }
        }
        /// <summary>
        /// 始发机构（沈阳二级部）
        /// </summary>
        public string sourceManageName { get; set; }
        /// <summary>
        /// 始发省区
        /// </summary>
        public string sourceRegionName { get; set; }
        /// <summary>
        /// 始发网点
        /// </summary>
        public string sourceBranchName { get; set; }
        /// <summary>
        /// 始发机构（沈阳二级部）
        /// </summary>
        public string sourceOrgName { get; set; }
        /// <summary>
        /// 时限类别
        /// </summary>
        public string effectiveTypeName { get; set; }
        /// <summary>
        /// 甲方名称
        /// </summary>
        public string senderCustomerName { get; set; }
        /// <summary>
        /// 取件员姓名
        /// </summary>
        public string takingEmpName { get; set; }
        /// <summary>
        /// 异常责任部门（沈阳二级部）
        /// </summary>
        public string manageName { get; set; }
        /// <summary>
        /// 异常责任省区
        /// </summary>
        public string regionName { get; set; }
        /// <summary>
        /// 异常责任网点
        /// </summary>
        public string branchName { get; set; }
        /// <summary>
        /// 异常责任机构（沈阳二级部）
        /// </summary>
        public string orgName { get; set; }
        /// <summary>
        /// 责任部门
        /// </summary>
        public string recManageName { get; set; }
        /// <summary>
        /// 责任省区
        /// </summary>
        public string recRegionName { get; set; }
        /// <summary>
        /// 责任网点
        /// </summary>
        public string recBranchName { get; set; }
        /// <summary>
        /// 责任机构（沈阳二级部）
        /// </summary>
        public string recOrgName { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string createUserName { get; set; }
        /// <summary>
        /// 修改机构
        /// </summary>
        public string modifyOrgName { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserName { get; set; }
        /// <summary>
        /// 处理部门
        /// </summary>
        public string dealManageName { get; set; }
        /// <summary>
        /// 异常处理省区名称
        /// </summary>
        public string dealRegionName { get; set; }
        /// <summary>
        /// 异常处理网点名称
        /// </summary>
        public string dealBranchName { get; set; }
        /// <summary>
        /// 异常处理机构（沈阳二级部）
        /// </summary>
        public string dealOrgName { get; set; }
        /// <summary>
        /// 最近处理机构（沈阳二级部）
        /// </summary>
        public string lastDealOrgName { get; set; }
        /// <summary>
        /// 最近处理人
        /// </summary>
        public string lastDealUserName { get; set; }
    }
}
