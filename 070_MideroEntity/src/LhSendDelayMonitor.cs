using System;

namespace Midero.Entity
{
    /// <summary>
    /// 揽货网点收件延误监控表(i_lh_send_delay_monitor)
    /// </summary>
    public class LhSendDelayMonitor : BaseRequestModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 归属转运中心
        /// </summary>
        public string tranfercenterCode { get; set; }
        
        /// <summary>
        /// 班次 
        /// </summary>
        public string shifts { get; set; }
        
        /// <summary>
        /// 揽货截点时分
        /// </summary>
        public string cutoffTime { get; set; }
        
        /// <summary>
        /// 网点用户编号
        /// </summary>
        public string orgCode { get; set; }
        
        /// <summary>
        /// 正常签收截止时间（小时分钟）
        /// </summary>
        public string normalSignDeadline { get; set; }

        /// <summary>
        /// 实际揽件时间
        /// </summary>
        public string normalSignTime { get; set; }

        /// <summary>
        /// 单位类型
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// 单位类型名称
        /// </summary>
        public string orgTypeName
        {
            // Derived on every read from orgType and has no setter, so it never holds a stored
            // value and changes as soon as orgType changes.
            get
            {                
                // The match is exact and case-sensitive. A null orgType, an unlisted code or a
                // lowercase code falls to the default and yields an empty name rather than an
                // error.
                switch (this.orgType)
                {
                    case "UCC"://枢纽
                        return "转运中心单位";
                    case "HCC"://枢纽
                        return "集散单位";
                    case "CC":// 分拨
                        return "分拨单位";
                    // SC and AC share one label, so the name alone cannot tell these two types
                    // apart.
                    case "SC":// 服务部
                    case "AC":// "服务部(准点达)"
                        return "网点单位";
                    case "FC":
                        return "加盟商";
                    case "RC":// 车区
                        return "车队单位";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 修创建人
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 修改人号
        /// </summary>
        public string modifyUserCode { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }

        /// <summary>
        /// 创建系统
        /// </summary>
        public string createMac { get; set; }

        public string createIpOut { get; set; }

        public string createIpIn { get; set; }

        /// <summary>
        /// 处理状态:0:未处理;1:已处理
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 处理状态:0:未处理;1:已处理
        /// </summary>
        public string statusName
        {
            // Read-only and computed from status on each access, so it needs no upkeep when status
            // is assigned.
            get
            {
                // Only 0 and 1 have labels. Any other integer, negative values included, gets an
                // empty name.
                switch (this.status)
                {
                    case 1:
                        return "已处理";

                    case 0:
                        return "未处理";
                }
                // Reached for every status other than 0 or 1, matching the empty default used by
                // orgTypeName.
                return "";
            }
        }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extend01 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extend02 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extend03 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extend04 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extend05 { get; set; }

        /// <summary>
        /// 归属转运中心
        /// </summary>
        public string tranfercenterName { get; set; }

        /// <summary>
        /// 揽货单位名称
        /// </summary>
        public string orgName { get; set; }
    }
}
