using System;

namespace Midero.Entity
{
    /// <summary>
    /// LH_malllike_org - LH 模拟大mall架构组织表。
    /// </summary>
    [Serializable]
    public class LhEndOrg : BaseRequestModel
    {
        /// <summary>
        /// ID - LH模拟大mall架构，组织ID。
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// GROUP_CODE - LH模拟大mall架构，组织编码。
        /// </summary>
        public string groupCode { get; set; }

        /// <summary>
        /// ORG_CODE - 每个组织的编码。
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// ORG_TYPE - 组织类型。
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// CREATE_TIME - 创建时间。
        /// </summary>
        public System.DateTime createTime { get; set; }

        /// <summary>
        /// CREATE_USER_CODE - 创建人编码。
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// CREATE_ORG_CODE - 创建人所属组织编码。
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// MODIFY_TIME - 修改时间。
        /// </summary>
        public System.DateTime modifyTime { get; set; }

        /// <summary>
        /// MODIFY_ORG - 修改人所属组织编码。
        /// </summary>
        public string modifyOrg { get; set; }

        /// <summary>
        /// MODIFY_USER - 修改人编码。
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// 组织名称。
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 删除标志0未删除，1已删除 。
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 版本号。
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 定制用分拣中心名称，说明：1，一个地点多个分拣中心情况分拣中心会是同一个名称；2.主要用在工作日（假期）配置模块查询
        /// </summary>
        public string groupName { get; set; }
    }
}
