using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 网络中心、服务点类型变化引致的组编辑历史明细接口对象
    /// </summary>
    [Serializable]
    public class MdmOrgGroupBuildDetailInfo : BaseInfo
    {
        /// <summary>
        /// Because the class is marked Serializable, field-based serializers such as WCF's write
        /// this field under its own name, so renaming _id changes the serialized form of Id.
        /// </summary>
        private string _id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return _id; }
            // Any value is stored as given; null or empty keys are not rejected.
            set { _id = value; }
        }

        /// <summary>
        /// 部门编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 来源组编辑主键
        /// </summary>
        public string FromOrgGroupBuildID { get; set; }

        /// <summary>
        /// 目标组编辑主键
        /// </summary>
        public string ToOrgGroupBuildID { get; set; }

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

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
    }
}
