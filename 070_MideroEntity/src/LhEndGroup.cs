using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 收寄客户分组
    /// </summary>
    [Serializable]
    public class LhEndGroup : LhEndGroupKey
    {
        #region 属性

        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string groupName { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        public string belongOrgCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建所属机构
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserCode { get; set; }

        /// <summary>
        /// 修改所属机构
        /// </summary>
        public string modifyOrgCode { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 系统标志
        /// </summary>
        public int systemFlag { get; set; }

        /// <summary>
        /// 客户数量
        /// </summary>
        public int itemCount { get; set; }

        /// <summary>
        /// 弹出框是否可见
        /// </summary>
        public bool IsVisiable { get; set; }

        /// <summary>
        /// 分组类型名称
        /// </summary>
        public string EndGroupTypeName
        {
            // Computed on every read from systemFlag and never stored, so setting systemFlag is
            // the only way to change the type name.
            get
            {
                var s = "";
                // Only systemFlag 2 and 1 map to a type name; any other value, including 0, leaves
                // the result as an empty string rather than null.
                switch (systemFlag)
                {
                    case 2:
                        // The text comes from the enum field's description, so changing that
                        // description changes what this property returns.
                        s = EnumDescription.GetFieldText(EndGroupType.SystemOrg);
                        break;
                    case 1:
                        s = EnumDescription.GetFieldText(EndGroupType.CustomOrg);
                        break;
                }
                return s;
            }
        }

        /// <summary>
        /// 集团分组编码类型
        /// </summary>
        public int groupCodeType { get; set; }
        #endregion

        /// <summary>
        /// New groups start with the popup visible; a caller must set IsVisiable to false
        /// explicitly to hide it.
        /// </summary>
        public LhEndGroup()
        {
            IsVisiable = true;
        }
    }
}
