using System;

namespace Midero.Entity
{
    /// <summary>
    /// 配送组（取送派快、取送派经济）。
    /// </summary>
    [Serializable]
    public class LhExpEffectiveGroup
    {
        /// <summary>
        /// ID。
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// CODE - 组织编码。
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// NAME - 名称。
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// TYPE - 配送组类型。
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// LEVEL - 等级。
        /// </summary>
        public byte level { get; set; }

        /// <summary>
        /// 创建人编码(公难编码) - CREATE_ORG。
        /// </summary>
        public string createOrg { get; set; }

        /// <summary>
        /// 创建日期 - CREATE_TIME。
        /// </summary>
        public System.DateTime createTime { get; set; }

        /// <summary>
        /// 创建人姓名 - CREATE_USER。
        /// </summary>
        public string createUser { get; set; }

        /// <summary>
        /// 修改人姓名 - MODIFY_USER。
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// 修改人编码(公难编码) - MODIFY_ORG。
        /// </summary>
        public string modifyOrg { get; set; }

        /// <summary>
        /// 修改日期 - MODIFY_TIME。
        /// </summary>
        public System.DateTime modifyTime { get; set; }

        /// <summary>
        /// 删除标记。
        /// </summary>
        public byte deleteFlag { get; set; }

        /// <summary>
        /// 版本号。
        /// </summary>
        public long versionNo { get; set; }
    }
}
