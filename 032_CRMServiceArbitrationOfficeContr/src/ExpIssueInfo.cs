/*
 * Holds one exception-issue record as a plain serializable data object. Every property passes its
 * value straight through a private field, with no validation, default or derived value.
 * Organisation codes come in four parallel sets of manage, region, branch and org code: source,
 * current holder, feedback receiver and dispatch target. Timestamps are nullable DateTime except
 * LastDealTime, which is text. The counters DealNumber, Sno and ExtendFlag are ints that start at
 * 0. Because of [Serializable], binary serialization works on the private fields, so renaming a
 * field changes the serialized form.
 */
using System;
using NORRAREL.Framework.Data.Metadata;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 异常问题件类，真实信息和数据库表对应
    /// </summary>
    [Serializable]
    public class ExpIssueInfo
    {
        /// <summary>
        /// Stored as given; nothing here generates or checks the identifier.
        /// </summary>
        private string id;
        /// <summary>
        /// 标识编号
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// Category codes are kept as text, so callers compare strings rather than numbers.
        /// </summary>
        private string expType;
        /// <summary>
        /// 异常来源类别(15二维问题件,0:手工种类)
        /// </summary>
        public string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }

        /// <summary>
        /// First of the four source codes. The same manage, region, branch and org set repeats
        /// below for the current holder, the feedback receiver and the dispatch target.
        /// </summary>
        private string sourceManageCode;
        /// <summary>
        /// 来源机构管理编码
        /// </summary>
        public string SourceManageCode
        {
            get { return sourceManageCode; }
            set { sourceManageCode = value; }
        }

        private string sourceRegionCode;
        /// <summary>
        /// 来源机构区域编码
        /// </summary>
        public string SourceRegionCode
        {
            get { return sourceRegionCode; }
            set { sourceRegionCode = value; }
        }

        private string sourceBranchCode;
        /// <summary>
        /// 来源机构公司编码
        /// </summary>
        public string SourceBranchCode
        {
            get { return sourceBranchCode; }
            set { sourceBranchCode = value; }
        }

        private string sourceOrgCode;
        /// <summary>
        /// 来源机构网点结算编码
        /// </summary>
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }

        private string effectiveTypeCode;
        /// <summary>
        /// 问题件生效类别代码
        /// </summary>
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }

        private string senderCustomerCode;
        /// <summary>
        /// 发件客户编码
        /// </summary>
        public string SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }

        private string takingEmpCode;
        /// <summary>
        /// 取件员编码
        /// </summary>
        public string TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        }

        private string issueType;
        /// <summary>
        /// 问题件类型代码
        /// </summary>
        public string IssueType
        {
            get { return issueType; }
            set { issueType = value; }
        }

        private string issueDesc;
        /// <summary>
        /// 问题件说明
        /// </summary>
        public string IssueDesc
        {
            get { return issueDesc; }
            set { issueDesc = value; }
        }

        /// <summary>
        /// Current-holder codes, separate from the source codes above and the dispatch-target codes
        /// below; nothing here keeps the sets in step.
        /// </summary>
        private string manageCode;
        /// <summary>
        /// 管理编码
        /// </summary>
        public string ManageCode
        {
            get { return manageCode; }
            set { manageCode = value; }
        }

        private string regionCode;
        /// <summary>
        /// 区域编码
        /// </summary>
        public string RegionCode
        {
            get { return regionCode; }
            set { regionCode = value; }
        }

        private string branchCode;
        /// <summary>
        /// 公司编码
        /// </summary>
        public string BranchCode
        {
            get { return branchCode; }
            set { branchCode = value; }
        }

        private string orgCode;
        /// <summary>
        /// 网点编码
        /// </summary>
        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }

        /// <summary>
        /// Feedback-receiver set, the third of the four code sets.
        /// </summary>
        private string recManageCode;
        /// <summary>
        /// 反馈发送部门管理编码
        /// </summary>
        public string RecManageCode
        {
            get { return recManageCode; }
            set { recManageCode = value; }
        }

        private string recRegionCode;
        /// <summary>
        /// 反馈发送部门区域编码
        /// </summary>
        public string RecRegionCode
        {
            get { return recRegionCode; }
            set { recRegionCode = value; }
        }

        private string recBranchCode;
        /// <summary>
        /// 反馈发送部门公司编码
        /// </summary>
        public string RecBranchCode
        {
            get { return recBranchCode; }
            set { recBranchCode = value; }
        }

        private string recOrgCode;
        /// <summary>
        /// 反馈发送部门网点编码
        /// </summary>
        public string RecOrgCode
        {
            get { return recOrgCode; }
            set { recOrgCode = value; }
        }

        /// <summary>
        /// Kept apart from Status; setting one does not change the other.
        /// </summary>
        private string statusId;
        /// <summary>
        /// 问题件状态
        /// </summary>
        public string StatusId
        {
            get { return statusId; }
            set { statusId = value; }
        }

        /// <summary>
        /// Null until assigned, because the backing type is nullable.
        /// </summary>
        private DateTime? createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        private string createUserCode;
        /// <summary>
        /// 添加人
        /// </summary>
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }

        private DateTime? modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }

        private string modifyOrgCode;
        /// <summary>
        /// 修改部门
        /// </summary>
        public string ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }

        private string modifyUserCode;
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }

        private string customerCode;
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        private string mediaId;
        /// <summary>
        /// 媒体表编号
        /// </summary>
        public string MediaId
        {
            get { return mediaId; }
            set { mediaId = value; }
        }

        /// <summary>
        /// A plain string, so any text is accepted, not only the two values named in its summary.
        /// </summary>
        private string status;
        /// <summary>
        /// 问题件状态(Y已经办理0未办理)
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Dispatch-target set, the fourth code set.
        /// </summary>
        private string dealManageCode;
        /// <summary>
        /// 下发目标对象管理编码
        /// </summary>
        public string DealManageCode
        {
            get { return dealManageCode; }
            set { dealManageCode = value; }
        }

        private string dealRegionCode;
        /// <summary>
        /// 下发目标对象区域编码
        /// </summary>
        public string DealRegionCode
        {
            get { return dealRegionCode; }
            set { dealRegionCode = value; }
        }

        private string dealBranchCode;
        /// <summary>
        /// 下发目标对象公司编码
        /// </summary>
        public string DealBranchCode
        {
            get { return dealBranchCode; }
            set { dealBranchCode = value; }
        }

        private string dealOrgCode;
        /// <summary>
        /// 下发目标对象网点编码
        /// </summary>
        public string DealOrgCode
        {
            get { return dealOrgCode; }
            set { dealOrgCode = value; }
        }

        private string lastDealOrgCode;
        /// <summary>
        /// 上一个处理人
        /// </summary>
        public string LastDealOrgCode
        {
            get { return lastDealOrgCode; }
            set { lastDealOrgCode = value; }
        }

        /// <summary>
        /// Kept as text rather than DateTime, so its format depends on whoever fills it, and no
        /// date comparison happens here.
        /// </summary>
        private string lastDealTime;
        /// <summary>
        /// 上一个处理时间
        /// </summary>
        public string LastDealTime
        {
            get { return lastDealTime; }
            set { lastDealTime = value; }
        }

        /// <summary>
        /// Starts at 0 and changes only through the setter; nothing in this class increments it.
        /// </summary>
        private int dealNumber;
        /// <summary>
        /// 处理次数
        /// </summary>
        public int DealNumber
        {
            get { return dealNumber; }
            set { dealNumber = value; }
        }

        /// <summary>
        /// Nullable like CreateTime and ModifyTime, but a separate value that is set on its own.
        /// </summary>
        private DateTime? issueCreateTime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? IssueCreateTime
        {
            get { return issueCreateTime; }
            set { issueCreateTime = value; }
        }

        private DateTime? jobTime;
        /// <summary>
        /// 本次处理的时间
        /// </summary>
        public DateTime? JobTime
        {
            get { return jobTime; }
            set { jobTime = value; }
        }

        /// <summary>
        /// Text here, while ProcessTypeCriterion keeps its VersionNo as decimal?.
        /// </summary>
        private string versionNo;
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }

        /// <summary>
        /// Plain int, 0 when unset, so an unset value cannot be told apart from a real 0.
        /// </summary>
        private int sno;
        /// <summary>
        /// 流水号
        /// </summary>
        public int Sno
        {
            get { return sno; }
            set { sno = value; }
        }

        /// <summary>
        /// Plain int with default 0; the class defines no meaning for other values.
        /// </summary>
        private int extendFlag;
        /// <summary>
        /// 系统延时标记
        /// </summary>
        public int ExtendFlag
        {
            get { return extendFlag; }
            set { extendFlag = value; }
        }

        /// <summary>
        /// Uniqueness is not enforced here; the value is stored as given.
        /// </summary>
        private string key;
        /// <summary>
        /// 唯一验证规则
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }


        /// <summary>
        /// Finer code under IssueType; no link between the two is checked.
        /// </summary>
        private string issueSmallType;
        /// <summary>
        /// 问题件小类类型代码
        /// </summary>
        public string IssueSmallType
        {
            get { return issueSmallType; }
            set { issueSmallType = value; }
        }

        /// <summary>
        /// Text flag with no default, so it is null until set.
        /// </summary>
        private string issueDistr;
        /// <summary>
        /// 问题件分拨标记
        /// </summary>
        public string IssueDistr
        {
            get { return issueDistr; }
            set { issueDistr = value; }
        }


        /// <summary>
        /// Text field, null until set, and independent of LastDealOrgCode.
        /// </summary>
        private string lastDealUserCode;
        /// <summary>
        /// 更新人
        /// </summary>
        public string LastDealUserCode
        {
            get { return lastDealUserCode; }
            set { lastDealUserCode = value; }
        }
    }
}
