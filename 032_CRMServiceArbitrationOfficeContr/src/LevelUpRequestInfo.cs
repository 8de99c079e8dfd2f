using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 升级仲裁
    /// </summary>
    [Serializable]
    public class LevelUpRequestInfo
    {
        /// <summary>
        /// 异脱单主键id
        /// </summary>
        public string aoId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 状态值(0晋级  1撤销  2晋级驳回   3撤销驳回)
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 申诉/晋级的阶段 (1 扫描件申诉，2 品类争议，3 申诉成功之后的责任争议)
        /// </summary>
        public int sjType { get; set; }
        /// <summary>
        /// 晋级原因
        /// </summary>
        public string sjReason { get; set; }
        /// <summary>
        /// 晋级凭证url
        /// </summary>
        public List<string> sjPzUrls { get; set; }
        /// <summary>
        /// 操作人编码
        /// </summary>
        public string sjOrgCode { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string sjOrgName { get; set; }
        /// <summary>
        /// 操作人编码
        /// </summary>
        public string sjUserCode { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string sjUserName { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string areaCode { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string areaName { get; set; }
    }
}
