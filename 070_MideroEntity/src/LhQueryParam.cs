/*
 * Plain data carriers for monitoring queries. Three of the four classes inherit BaseRequestModel
 * and carry query criteria that callers fill in, while LostMonitorSum holds result counts per
 * customer. Constructors only pre-fill defaults so that list properties start non-null. The
 * classes hold no logic and need no particular order of calls.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Filter criteria for a monitoring query. Every member is a settable auto-property, so any
    /// field the caller leaves alone keeps its constructor value or its type default.
    /// </summary>
    public class LhMinitorCritertion : BaseRequestModel
    {
        /// <summary>
        /// The optional orgCode goes straight into createOrgCode, so new LhMinitorCritertion()
        /// leaves it null, while new LhMinitorCritertion("X") sets it to "X".
        /// </summary>
        public LhMinitorCritertion(string orgCode = null)
        {
            createOrgCode = orgCode;
            // expType starts at 10 rather than 0, so a caller that wants another value must
            // overwrite it after construction.
            this.expType = 10;
            // Only createOrgCodes is created here. waybillNoList has no initializer and stays null
            // until it is assigned, so code that reads it must handle null.
            this.createOrgCodes = new List<string>();
        }
        public string createOrgCode
        {
            get;
            set;
        }
        public List<string> createOrgCodes
        {
            get;
            set;
        }
        public string subOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// startTime and endTime are non-nullable, so an unset bound reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime startTime
        {
            get;
            set;
        }
        public DateTime endTime
        {
            get;
            set;
        }
        public int opCode
        {
            get;
            set;
        }
        public string currentOrgCode
        {
            get;
            set;
        }
        public List<string> waybillNoList
        {
            get;
            set;
        }
        public string waybillNo
        {
            get;
            set;
        }
        public int status
        {
            get;
            set;
        }
        public int issueStatus
        {
            get;
            set;
        }
        public int expType
        {
            get;
            set;
        }
        public string scanOrg
        {
            get;
            set;
        }
        public string scanEmp
        {
            get;
            set;
        }
        public string customer
        {
            get;
            set;
        }
        public string issueId
        {
            get;
            set;
        }
        public bool isOpQuery
        {
            get;
            set;
        }
        /// <summary>
        /// Like the other int members, filterBranch reads as 0 when the caller does not set it.
        /// </summary>
        public int filterBranch
        {
            get;
            set;
        }
        public bool matchAuth { set; get; }
        public int sign14Time
        {
            get;
            set;
        }
        public int type
        {
            get;
            set;
        }
        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime effectiveDate { get; set; }

        /// <summary>
        /// Unlike the other dates, nextTime is nullable and is null until it is set.
        /// </summary>
        public DateTime? nextTime { get; set; }

        public string updateRemark { get; set; }

        public string orgType { get; set; }
    }

    public class LhRequest : BaseRequestModel
    {
        public LhRequest()
        {
            // branchOrgCodes starts as an empty list, so callers can add branch codes at once
            // without a null check.
            this.branchOrgCodes = new List<string>();
        }

        public string createOrgCode
        {
            get;
            set;
        }

        public List<string> branchOrgCodes
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 遗失监控统计
    /// </summary>
    public class LostMonitorSum
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string cusCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string cusName { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 未扫描（分拣机）数量
        /// </summary>
        public int opCount { get; set; }
        /// <summary>
        /// 未装车 数量
        /// </summary>
        public int transitCount { get; set; }
        /// <summary>
        /// 未派件数量
        /// </summary>
        public int dispatchCount { get; set; }
    }

    /// <summary>
    /// 遗失监控查询
    /// </summary>
    public class LostMonitorQuery: BaseRequestModel
    {
        public LostMonitorQuery()
        {
            // waybillNos starts empty so that batch operations can add numbers to it directly. The
            // int members are not initialized, so type defaults to 0, which its own comment lists
            // as the unscanned sorting-center case.
            this.waybillNos = new List<string>();
        }

        /// <summary>
        /// 遗失类型
        /// 0未扫描（分拣中心）
        /// 1已装车,未到达营业部
        /// 2到达营业部未派件
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 始发部门
        /// </summary>
        public int opCode { get; set; }

        /// <summary>
        /// 境内时间(件)-开始时间
        /// </summary>
        public DateTime takingTimeStart { get; set; }

        /// <summary>
        /// 境内时间(件)-结束时间
        /// </summary>
        public DateTime takingTimeEnd { get; set; }

        /// <summary>
        /// 大客户
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 批量操作运单号
        /// </summary>
        public List<string> waybillNos { get; set; }

        /// <summary>
        /// 派件监控使用
        /// </summary>
        public int looseOrder { get; set; }

        /// <summary>
        /// 接单部门使用
        /// </summary>
        public string queryOrg { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string cusCode { get; set; }

        /// <summary>
        /// 未扫描（分拣中心）无航班信息：0 无；1 有
        /// </summary>
        public int isHead { get; set; }
    }
}
