using System;

namespace Midero.Entity
{
    /// <summary>
    /// LH_malllike_org - LH 模拟大mall架构组织表。
    /// </summary>
    [Serializable]
    public class LhEndOrgKey
    {
        /// <summary>
        /// ORG_CODE - 每个组织的编码。
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 创建人所属组织编码。
        /// </summary>
        public string createOrgCode { get; set; }
    }
}
