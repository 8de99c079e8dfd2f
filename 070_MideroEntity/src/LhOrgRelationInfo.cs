using System.Collections.Generic;

namespace Midero.Entity
{
    #region 往来账单-保营省区组织配置

    /// <summary>
    /// 往来账单-保营省区组织配置
    /// </summary>
    public class LhOrgRelationInfo : BaseRequestModel
    {
        /// <summary>
        /// 起始网点
        /// </summary>
        public string startOrg { get; set; }

        /// <summary>
        /// 起始网点名称
        /// </summary>
        public string startOrgName { get; set; }

        /// <summary>
        /// 起始网点所在省区
        /// </summary>
        public string startPro { get; set; }

        /// <summary>
        /// 起始网点组
        /// </summary>
        public List<string> startOrgs { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        public string endOrg { get; set; }

        /// <summary>
        /// 目的网点名称
        /// </summary>
        public string endOrgName { get; set; }

        /// <summary>
        /// 目的网点所在省区
        /// </summary>
        public string endPro { get; set; }

        /// <summary>
        /// 类型(1：保营  2：出口)
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 操作人域ID
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 预留字段
        /// </summary>
        public string extend1 { get; set; }
    }
    #endregion
}
