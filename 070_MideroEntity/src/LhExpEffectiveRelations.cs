using System;

namespace Midero.Entity
{
    /// <summary>
    /// LH_EXP_EFFECTIVE_RELATIONS - 有效关系表:快递员和配送区域的管理关系表.
    /// </summary>
    [Serializable]
    public class LhExpEffectiveRelations : BaseRequestModel
    {
        /// <summary>
        /// ID - ID。
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// CODE - 快递员编码/虚拟配送区域编码。
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// NAME - 快递员姓名/虚拟配送区域名称。
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// PARENT_ID - 配送区域/组织ID。
        /// </summary>
        public string parentId { get; set; }

        /// <summary>
        /// TYPE - 快递员类型/虚拟配送区域类型。
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// CREATE_TIME - 创建时间。
        /// </summary>
        public System.DateTime createTime { get; set; }

        /// <summary>
        /// CREATE_ORG - 创建人所属组织编码。
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// MODIFY_TIME - 修改时间。
        /// </summary>
        public System.DateTime modifyTime { get; set; }

        /// <summary>
        /// MODIFY_USER - 修改人编码(公难编码）。
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// DELETE_FLAG - 删除标记。
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 版本号。
        /// </summary>
        public long versionNo { get; set; }
    }
}
