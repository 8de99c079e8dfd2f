using System;
using System.Collections.Generic;

namespace Operation.Model
{
    /// <summary>
    /// Record for one problem shipment, carrying the origin, reporting, current and handling
    /// department codes, status, times and handling history, and sent over Hprose as plain
    /// properties.
    /// </summary>
    public class ExpIssueInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            get;
            set;
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string WaybillNo
        {
            get;
            set;
        }
        /// <summary>
        /// 0:问题件,1:问题件,2:临时件,3:短信,4:下单
        /// </summary>
        public string ExpType
        {
            // Kept as a string, so values are compared as text: "0" matches, while " 0" or "00" do
            // not.
            get;
            set;
        }
        /// <summary>
        /// 始发客服部管理部
        /// </summary>
        public string SourceManageCode
        {
            get;
            set;
        }
        /// <summary>
        /// 始发客服部区部
        /// </summary>
        public string SourceRegionCode
        {
            get;
            set;
        }
        /// <summary>
        /// 始发客服部分部 
        /// </summary>
        public string SourceBranchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 始发客服部 
        /// </summary>
        public string SourceOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 派件员 
        /// </summary>
        public string EffectiveTypeCode
        {
            get;
            set;
        }
        /// <summary>
        /// 寄件人代码
        /// </summary>
        public string SenderCustomerCode
        {
            get;
            set;
        }
        /// <summary>
        /// 收件员代码
        /// </summary>
        public string TakingEmpCode
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件类型：下拉选择
        /// </summary>
        public string IssueType
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件类型名称
        /// </summary>
        public string IssueTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件描述
        /// </summary>
        public string IssueDesc
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件当前管理部
        /// </summary>
        public string ManageCode
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件当前区部
        /// </summary>
        public string RegionCode
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件当前分部
        /// </summary>
        public string BranchCode
        {
            get;
            set;
        }
        /// <summary>
        /// Current department of the issue, next to ManageCode, RegionCode and BranchCode; the four
        /// make one department path and should be set together.
        /// </summary>
        public string OrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈客服部管理部
        /// </summary>
        public string RecManageCode
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈客服部区部
        /// </summary>
        public string RecRegionCode
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈客服部分部
        /// </summary>
        public string RecBranchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈客服部
        /// </summary>
        public string RecOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件状态:0:正常1:撤销
        /// </summary>
        public string StatusId
        {
            // Revocation flag as a string, separate from Status, which holds the handling
            // progress; both must be checked to tell whether a record is still active.
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            // DateTime fields are value types, so an unset time arrives as DateTime.MinValue
            // rather than null.
            get;
            set;
        }
        /// <summary>
        /// 创建员工代码
        /// </summary>
        public string CreateUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime
        {
            get;
            set;
        }
        /// <summary>
        /// 客服部
        /// </summary>
        public string ModifyOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 修改人员工代码
        /// </summary>
        public string ModifyUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// 寄件人
        /// </summary>
        public string CustomerCode
        {
            get;
            set;
        }
        /// <summary>
        /// 多媒体ID
        /// </summary>
        public string MediaId
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件状态:处理中,处理完成
        /// </summary>
        public string Status
        {
            get;
            set;
        } 
        /// <summary>
        /// 当前处理人管理部
        /// </summary>
        public string DealManageCode
        {
            get;
            set;
        }
        /// <summary>
        /// 当前处理人区部
        /// </summary>
        public string DealRegionCode
        {
            get;
            set;
        }
        /// <summary>
        /// 当前处理人分部
        /// </summary>
        public string DealBranchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 当前处理人客服部
        /// </summary>
        public string DealOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 上次处理人程客服部
        /// </summary>
        public string LastDealOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 上次处理时间
        /// </summary>
        public string LastDealTime
        {
            // A string, unlike JobTime, so no date parsing or checking happens here; any format
            // the sender writes is kept as it stands.
            get;
            set;
        }
         /// <summary>
        /// 处理次数
        /// </summary>
        public int DealNumber
        {
            // Defaults to 0 when unset, which reads the same as never handled.
            get;
            set;
        }
        /// <summary>
        /// 问题件创建时间
        /// </summary>
        public DateTime IssueCreateTime
        {
            get;
            set;
        }
        /// <summary>
        /// 上次处理时间
        /// </summary>
        public DateTime JobTime
        {
            get;
            set;
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNo
        {
            get;
            set;
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int Sno
        {
            get;
            set;
        }
        /// <summary>
        /// 扩展标识
        /// </summary>
        public int ExtendFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 秘钥
        /// </summary>
        public string Key
        {
            get;
            set;
        }
        /// <summary>
        /// 小类
        /// </summary>
        public string IssueSmallType
        {
            get;
            set;
        }
        /// <summary>
        /// 小类名称
        /// </summary>
        public string IssueSmallTypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 问题件分配去向
        /// </summary>
        public string IssueDistr
        {
            get;
            set;
        }
        /// <summary>
        /// 最后处理人-工号
        /// </summary>
        public string LastDealUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// A public field, not a property, so serializers that only map properties may skip the
        /// handling history while the rest of the record still travels.
        /// </summary>
        public List<ExpIssueDeal> Deal;

        public ExpIssueInfo()
        {
            // Created empty here so callers can add handling entries without a null check; a
            // serializer that replaces the field can still leave it null.
            Deal = new List<ExpIssueDeal>();
        }
    }
}
