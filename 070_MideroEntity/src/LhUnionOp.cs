/*
 * Serializable record linking a sending organization to a receiving one, with creation time and
 * user, two extension values, display names and province. Both type-name properties map the same
 * fixed set of type codes to display labels. Any other code, including null, falls back to the 未知
 * label.
 */
using System;

namespace Midero.Entity
{
    [Serializable]
    public class LhUnionOp
    {
        public int id { get; set; }

        public string opOrg { get; set; }

        public string matOrg { get; set; }

        public DateTime createTime { get; set; }

        public string createUser { get; set; }

        public int extend1 { get; set; }

        public string extend2 { get; set; }

        public string opOrgName { get; set; }

        public string matOrgName { get; set; }

        public string provinceName { get; set; }

        /// <summary>
        /// 发舱单位类型
        /// </summary>
        public string opOrgType { get; set; }

        /// <summary>
        /// 发舱单位类型名字
        /// </summary>
        public string opOrgTypeName
        {
            get
            {
                // Matching is exact and case-sensitive, so a null or unlisted code reaches the
                // default label.
                switch (opOrgType)
                {
                    case "kcdwlx_gdgs": return "高等公司";
                    case "kcdwlx_cyyg": return "承运员工";
                    case "kcdwlx_kcgs": return "库存公司";
                    case "kcdwlx_jcz": return "基础站";
                    case "kcdwlx_cszdg": return "分拣中心";
                    default: return "未知";
                }
            }
        }

        /// <summary>
        /// 收舱单位类型
        /// </summary>
        public string matOrgType { get; set; }

        /// <summary>
        /// 收舱单位类型名字
        /// </summary>
        public string matOrgTypeName
        {
            get
            {
                // Uses the same code-to-label table as the sending type, so a change to one
                // mapping must be repeated in the other.
                switch (matOrgType)
                {
                    case "kcdwlx_gdgs": return "高等公司";
                    case "kcdwlx_cyyg": return "承运员工";
                    case "kcdwlx_kcgs": return "库存公司";
                    case "kcdwlx_jcz": return "基础站";
                    case "kcdwlx_cszdg": return "分拣中心";
                    default: return "未知";
                }
            }
        }

    }
}
