using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Serializable so groups can be copied or stored alongside their price details.
    /// </summary>
    [Serializable]
    public class LhDeliveryFeePriceGroup : BaseRequestModel
    {
        /// <summary>
        /// 组编码
        /// </summary>           
        public string groupCode { get; set; }
        /// <summary>
        /// 组名称
        /// </summary>           
        public string groupName { get; set; }
        /// <summary>
        /// 0：有效；1：无效
        /// </summary>           
        public int deleteFlag { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>           
        public DateTime createTime { get; set; }
        /// <summary>
        /// 创建部门
        /// </summary>           
        public string createOrgCode { get; set; }
        /// <summary>
        /// 创建人，保存的是员工号
        /// </summary>           
        public string createUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>           
        public DateTime modifyTime { get; set; }
        /// <summary>
        /// 修改部门
        /// </summary>           
        public string modifyOrg { get; set; }
        /// <summary>
        /// 修改人，保存的是员工号
        /// </summary>           
        public string modifyUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>           
        public string remark { get; set; }
        /// <summary>
        /// 重量段数量
        /// </summary>           
        public int count { get; set; }
        /// <summary>
        /// Version number carried with the group; nothing in this class changes it.
        /// </summary>
        public long versionNo { get; set; }

    }
    /// <summary>
    /// 按创建时间升序排列
    /// </summary>
    public class LhDeliveryFeePriceGroupComparer : IComparer<LhDeliveryFeePriceGroup> {

        /// <summary>
        /// Orders by createTime ascending; equal times compare as 0, so List.Sort may reorder ties.
        /// A null x or y throws NullReferenceException.
        /// </summary>
        public int Compare(LhDeliveryFeePriceGroup x, LhDeliveryFeePriceGroup y) {
            return x.createTime.CompareTo(y.createTime);
        }
    }
}
