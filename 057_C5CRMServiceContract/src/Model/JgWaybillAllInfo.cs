/*
 * Gathers everything returned for one waybill: trace, claim, digest, insured, arbitration,
 * material, effectiveness and clearance data. Each of these starts null until filled. String flags
 * mark which lookups are requested and which services are switched on.
 */
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    public class JgWaybillAllInfo : CrmExtendInfo
    {
        //是否查询繁生
        public string isFindExpissueInfo;

        //是否查询集客
        public string isFindExpuzInfo;

        //是否查询绿色通道
        public string isFindMaterielInfo;

        //是否查询轨迹
        public string isFindTraceInfos;
        /// <summary>
        /// 是否查询集客简版轨迹。
        /// </summary>
        public string isFindJgdigestDisplay;

        /// <summary>
        /// The isFind flags above are public fields, while every member from here on is a property.
        /// Reflection code that reads only properties will not see the flags.
        /// </summary>
        public IList<JgServiceTraceResponceInfo> WaybillTraceQueryInfos { get; set; }//物流跟踪信息

        public IList<JgExpIssueInfo> ExpIssueInfos { get; set; }//繁星理赔基本信息，时效信息

        public JgExpIssueMedia ExpIssueDealInfo { get; set; }//繁生理赔转交信息

        public IList<JgExpWaybillDigestDisplayInfo> ExpWaybillDigestDisplayInfo { get; set; }//集客简版信息

        public IList<InsuredApplyInfo> InsuredList { get; set; } //保价处理信息

        public IList<ArbitrationInfo> ArbitrationInfos { get; set; } //投诉信息

        public MaterialInfo ExpMaterialInfo { get; set; } //材料信息

        /// <summary>
        /// The IsUse service switches are strings rather than bools, so their accepted values are
        /// set by whatever code reads them.
        /// </summary>
        public string IsUseJgService { get; set; }//是否开启集客服务

        public string IsUseExpIssueService { get; set; } //是否开启繁生智能处理查询

        public string IsUserJgDigestService { get; set; } //是否开启集客简版服务

        /// <summary>
        /// LHMaterielInfo and MaterielInfo share an element type but are filled as two separate
        /// lists.
        /// </summary>
        public IList<LHMaterielInfo> LHMaterielInfo { get; set; }//绿色通道信息

        public IList<LHMaterielInfo> MaterielInfo { get; set; }//物料申购信息

        public IList<JgServiceTraceResponceInfo> WaybillPathInfo { get; set; }//运单轨迹信息

        public IList<JgExpuzInfo> ExpuzInfos { get; set; } // 查询集客基本信息，仅集客与繁星处理时返回

        public List<EffectiveInfo> EffInfo { get; set; }// 查询集客基本信息，仅集客返回

        public List<ClearanceInfo> ClearanceInfo { get; set; }
    }
}
