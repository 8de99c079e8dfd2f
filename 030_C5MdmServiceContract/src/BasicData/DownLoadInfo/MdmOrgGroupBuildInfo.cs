using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 网络中心、服务点类型变化引致的组编辑历史接口对象
    /// </summary>
    [Serializable]
    public class MdmOrgGroupBuildInfo : BaseInfo
    {
        /// <summary>
        /// 组编辑主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建部门编号
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 修改人编号
        /// </summary>
        public string ModifyUserCode { get; set; }
        /// <summary>
        /// 修改部门编号
        /// </summary>
        public string ModifyOrgCode { get; set; }


        /// <summary>
        /// 英文名称
        /// </summary>
        public string EnglishName { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 名称拼音
        /// </summary>
        public string NamePinyin { get; set; }

        /// <summary>
        /// 部门编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 编辑页名称
        /// </summary>
        public string BuildPageName { get; set; }

        /// <summary>
        /// 编辑页类别
        /// </summary>
        public string BuildPageType { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        public string OpenPageOrg { get; set; }
    }
}
