using System;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Export row for claim confirmation. BusinessType and ClaimState store display text, not the
    /// codes they are given.
    /// </summary>
    [Serializable]
    public class CrmClaimConfirmInfo
    {
        /// <summary> 业务类型 </summary>
        private string businessType;
        public string claimDescribe { get; set; }
        /// <summary> 认责状态 </summary>
        private string claimState;
        public string approveTime { get; set; }
        public string opType { get; set; }

        public string BusinessType
        {
            get
            {
                return this.businessType;
            }
            set
            {
                // Maps codes to display text, e.g. "complaint" becomes "投诉". An unknown code
                // leaves the previous value unchanged (null at first), and reading returns the
                // text, never the code.
                if (value == "complaint") { this.businessType = "投诉"; }
                if (value == "arbitration") { this.businessType = "仲裁"; }
                if (value == "other") { this.businessType = "其他"; }
            }
        }
        public string ClaimState
        {
            get
            {
                return this.claimState;
            }
            set
            {
                // "10", "20" and "30" map to text; any other value is ignored, so ClaimState can
                // stay null.
                if (value == "10") { this.claimState = "未操作"; }
                if (value == "20") { this.claimState = "同意"; }
                if (value == "30") { this.claimState = "驳回"; }
            }
        }

        /// <summary> 认责金额 </summary>
        public decimal claimVlaueEvaluate { get; set; }
        /// <summary> 重点客户关注网点 </summary>
        public string focusOrgCode { get; set; }
        /// <summary> 重点客户关注网点名称 </summary>
        public string focusOrgName { get; set; }
        /// <summary> Id </summary>
        public string id { get; set; }
        /// <summary> 责任网点 </summary>
        public string liabilityOrgCode { get; set; }
        /// <summary> 责任网点名称 </summary>
        public string liabilityOrgName { get; set; }
        /// <summary>
        /// Contact phone shown in the export row.
        /// </summary>
        public string phoneNum { get; set; }
        /// <summary> 问题描述 </summary>
        public string problemDescribe { get; set; }
        /// <summary> 修改站点名称 </summary>
        public string updateStationName { get; set; }
        /// <summary> 运单编码 </summary>
        public string waybillNo { get; set; }


        /// <summary>
        /// 登记站点编码
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 登记站点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? deleteTag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 修改人站点编码
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime updateTime { get; set; }

        /// <summary>
        /// 修改人编码
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string updateUserName { get; set; }
    }
}
