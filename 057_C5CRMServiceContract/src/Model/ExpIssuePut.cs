/*
 * Carries one problem-shipment record as plain values. Each private field is exposed by one public
 * property whose getter returns it and whose setter overwrites it, with no checks, defaults or
 * derived values. Codes and flags, including the shipment type, status and deletion flag, are kept
 * as strings, so comparisons are textual; both timestamps are nullable. Location is recorded as
 * three separate sets of manage, region, branch and org codes for origin, current and destination,
 * plus a current and a last handling org code. The class has no methods and shares no state
 * between instances.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Marks the type for runtime serialization, which for formatters such as BinaryFormatter
    /// records the private fields by name. Renaming a field such as delkey or id changes the stored
    /// form and can break reading data written before the rename.
    /// </summary>
    [Serializable]
    public class ExpIssuePut
    {
        /// <summary>
        /// ID
        /// </summary>
        private string id;
        
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;
        
        /// <summary>
        /// 快件类型(10 违禁物品 20 涉及安全 30 疑难件)
        /// </summary>
        private string expType;
        
        /// <summary>
        /// 始发地区部
        /// </summary>
        private string sourceManageCode;
        
        /// <summary>
        /// 始发大区
        /// </summary>
        private string sourceRegionCode;
        
        /// <summary>
        /// 始发分拨
        /// </summary>
        private string sourceBranchCode;
        
        /// <summary>
        /// 始发网点
        /// </summary>
        private string sourceOrgCode;
        
        /// <summary>
        /// 时效类型
        /// </summary>
        private string effectiveTypeCode;
        
        /// <summary>
        /// 发件人  
        /// </summary>
        private string senderCustomerCode;
        
        /// <summary>
        /// 揽件员编码
        /// </summary>
        private string takingEmpCode;
        
        /// <summary>
        /// 问题件类型
        /// </summary>
        private string issueType;
        
        /// <summary>
        /// 问题件描述（变化记录）
        /// </summary>
        private string issueDesc;
        
        /// <summary>
        /// 地区部编码
        /// </summary>
        private string manageCode;
        
        /// <summary>
        /// 大区编码
        /// </summary>
        private string regionCode;
        
        /// <summary>
        /// 分拨
        /// </summary>
        private string branchCode;
        
        /// <summary>
        /// 网点编码
        /// </summary>
        private string orgCode;
        
        /// <summary>
        /// 目的地区部
        /// </summary>
        private string recManageCode;
        
        /// <summary>
        /// 目的大区
        /// </summary>
        private string recRegionCode;
        
        /// <summary>
        /// 目的地分拨
        /// </summary>
        private string recBranchCode;
        
        /// <summary>
        /// 目的地网点
        /// </summary>
        private string recOrgCode;
        
        /// <summary>
        /// 快件状态：10已揽件 20 已签收 30 已操作
        /// </summary>
        private string status;
        
        /// <summary>
        /// 关联状态
        /// </summary>
        private string statusId;
        
        /// <summary>
        /// 创建时间
        /// </summary>
        private System.Nullable<System.DateTime> createTime;
        
        /// <summary>
        /// 创建员工
        /// </summary>
        private string createUserCode;
        
        /// <summary>
        /// 更新时间
        /// </summary>
        private System.Nullable<System.DateTime> modifyTime;
        
        /// <summary>
        /// 更新网点
        /// </summary>
        private string modifyOrgCode;
        
        /// <summary>
        /// 更新员工
        /// </summary>
        private string modifyUserCode;
        
        /// <summary>
        /// 客户编码
        /// </summary>
        private string customerCode;

        /// <summary>
        /// 多媒体Id
        /// </summary>
        private string mediaId;

        /// <summary>
        /// 当前处理网点
        /// </summary>
        private string dealOrgCode;

        /// <summary>
        /// 最后处理网点
        /// </summary>
        private string lastDealOrgCode;

        /// <summary>
        /// 删除标识(0:正常;1:删除)
        /// </summary>
        private string delkey;

        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            // Id is a plain string with no generation logic; a new instance holds null until a
            // caller assigns it.
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            // Kept exactly as given, including surrounding spaces or letter case, so lookups by
            // waybill number must normalize the same way on both sides.
            get
            {
                return this.waybillNo;
            }
            set
            {
                this.waybillNo = value;
            }
        }

        /// <summary>
        /// 快件类型(10 违禁物品 20 涉及安全 30 疑难件)
        /// </summary>
        public string ExpType
        {
            // Returns the code exactly as stored, so comparisons are ordinal text: "10" matches,
            // but " 10" or "010" does not. Any value outside the three listed codes is also kept
            // as is.
            get
            {
                return this.expType;
            }
            set
            {
                this.expType = value;
            }
        }

        /// <summary>
        /// 始发地区部
        /// </summary>
        public string SourceManageCode
        {
            // Each origin level is stored on its own. Setting SourceOrgCode does not fill in or
            // check the manage, region or branch codes above it, so a record can hold levels that
            // do not belong together.
            get
            {
                return this.sourceManageCode;
            }
            set
            {
                this.sourceManageCode = value;
            }
        }

        /// <summary>
        /// 始发大区
        /// </summary>
        public string SourceRegionCode
        {
            get
            {
                return this.sourceRegionCode;
            }
            set
            {
                this.sourceRegionCode = value;
            }
        }

        /// <summary>
        /// 始发分拨
        /// </summary>
        public string SourceBranchCode
        {
            get
            {
                return this.sourceBranchCode;
            }
            set
            {
                this.sourceBranchCode = value;
            }
        }

        /// <summary>
        /// 始发网点
        /// </summary>
        public string SourceOrgCode
        {
            get
            {
                return this.sourceOrgCode;
            }
            set
            {
                this.sourceOrgCode = value;
            }
        }

        /// <summary>
        /// 时效类型
        /// </summary>
        public string EffectiveTypeCode
        {
            get
            {
                return this.effectiveTypeCode;
            }
            set
            {
                this.effectiveTypeCode = value;
            }
        }

        /// <summary>
        /// 发件人  
        /// </summary>
        public string SenderCustomerCode
        {
            // SenderCustomerCode and CustomerCode are separate fields, and nothing here keeps them
            // equal.
            get
            {
                return this.senderCustomerCode;
            }
            set
            {
                this.senderCustomerCode = value;
            }
        }

        /// <summary>
        /// 揽件员编码
        /// </summary>
        public string TakingEmpCode
        {
            get
            {
                return this.takingEmpCode;
            }
            set
            {
                this.takingEmpCode = value;
            }
        }

        /// <summary>
        /// 问题件类型
        /// </summary>
        public string IssueType
        {
            get
            {
                return this.issueType;
            }
            set
            {
                this.issueType = value;
            }
        }

        /// <summary>
        /// 问题件描述（变化记录）
        /// </summary>
        public string IssueDesc
        {
            get
            {
                // Stored whole, so each set replaces the previous text. Appending to the change
                // record means reading the old value and concatenating before assigning.
                return this.issueDesc;
            }
            set
            {
                this.issueDesc = value;
            }
        }

        /// <summary>
        /// 地区部编码
        /// </summary>
        public string ManageCode
        {
            // This unprefixed set of four codes is separate from both the origin and destination
            // sets; copying a level from one set to another is left to callers.
            get
            {
                return this.manageCode;
            }
            set
            {
                this.manageCode = value;
            }
        }

        /// <summary>
        /// 大区编码
        /// </summary>
        public string RegionCode
        {
            get
            {
                return this.regionCode;
            }
            set
            {
                this.regionCode = value;
            }
        }

        /// <summary>
        /// 分拨
        /// </summary>
        public string BranchCode
        {
            get
            {
                return this.branchCode;
            }
            set
            {
                this.branchCode = value;
            }
        }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string OrgCode
        {
            get
            {
                return this.orgCode;
            }
            set
            {
                this.orgCode = value;
            }
        }

        /// <summary>
        /// 目的地区部
        /// </summary>
        public string RecManageCode
        {
            // Destination codes follow the same four-level layout as the origin codes, with the
            // same lack of cross-checks between levels.
            get
            {
                return this.recManageCode;
            }
            set
            {
                this.recManageCode = value;
            }
        }

        /// <summary>
        /// 目的大区
        /// </summary>
        public string RecRegionCode
        {
            get
            {
                return this.recRegionCode;
            }
            set
            {
                this.recRegionCode = value;
            }
        }

        /// <summary>
        /// 目的地分拨
        /// </summary>
        public string RecBranchCode
        {
            get
            {
                return this.recBranchCode;
            }
            set
            {
                this.recBranchCode = value;
            }
        }

        /// <summary>
        /// 目的地网点
        /// </summary>
        public string RecOrgCode
        {
            get
            {
                return this.recOrgCode;
            }
            set
            {
                this.recOrgCode = value;
            }
        }

        /// <summary>
        /// 快件状态：10已揽件 20 已签收 30 已操作
        /// </summary>
        public string Status
        {
            // Compared as text, and the setter accepts anything. A null or unknown status must
            // therefore be handled by readers: a switch over "10", "20" and "30" needs a default
            // branch.
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// 关联状态
        /// </summary>
        public string StatusId
        {
            // Independent of Status; changing one leaves the other unchanged.
            get
            {
                return this.statusId;
            }
            set
            {
                this.statusId = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.Nullable<System.DateTime> CreateTime
        {
            // System.Nullable<System.DateTime> is the same type as DateTime?. Null means no time
            // was supplied, and a value is stored without any time-zone conversion.
            get
            {
                return this.createTime;
            }
            set
            {
                this.createTime = value;
            }
        }

        /// <summary>
        /// 创建员工
        /// </summary>
        public string CreateUserCode
        {
            get
            {
                return this.createUserCode;
            }
            set
            {
                this.createUserCode = value;
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public System.Nullable<System.DateTime> ModifyTime
        {
            // Not updated automatically when other properties change. Nothing ties it to
            // ModifyOrgCode or ModifyUserCode, so each must be set separately.
            get
            {
                return this.modifyTime;
            }
            set
            {
                this.modifyTime = value;
            }
        }

        /// <summary>
        /// 更新网点
        /// </summary>
        public string ModifyOrgCode
        {
            get
            {
                return this.modifyOrgCode;
            }
            set
            {
                this.modifyOrgCode = value;
            }
        }

        /// <summary>
        /// 更新员工
        /// </summary>
        public string ModifyUserCode
        {
            get
            {
                return this.modifyUserCode;
            }
            set
            {
                this.modifyUserCode = value;
            }
        }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode
        {
            // Not derived from SenderCustomerCode or any other field; it holds only what the
            // caller assigns.
            get
            {
                return this.customerCode;
            }
            set
            {
                this.customerCode = value;
            }
        }

        /// <summary>
        /// 多媒体Id
        /// </summary>
        public string MediaId
        {
            get { return this.mediaId; }
            set { this.mediaId = value; }
        }

        /// <summary>
        /// 当前处理网点
        /// </summary>
        public string DealOrgCode
        {
            // Setting DealOrgCode does not copy its previous value into LastDealOrgCode. If the
            // last handling org should follow the current one, the caller must assign both.
            get { return this.dealOrgCode; }
            set { this.dealOrgCode = value; }
        }

        /// <summary>
        /// 最后处理网点
        /// </summary>
        public string LastDealOrgCode
        {
            get { return this.lastDealOrgCode; }
            set { this.lastDealOrgCode = value; }
        }

        /// <summary>
        /// 删除标识(0:正常;1:删除)
        /// </summary>
        public string DelKey
        {
            // A string flag, unlike the int? IsDelete in two other models here, so a filter must
            // compare with "0" or "1" as text, and null counts as neither. The property is DelKey
            // while the field is delkey, so property-based serializers emit DelKey and field-based
            // ones emit delkey.
            get { return this.delkey; }
            set { this.delkey = value; }
        }
    }
}
