using System;

namespace Operation.Model
{
    /// <summary>
    /// 问题件处理记录实体类
    /// </summary>
    public class ExpIssueDeal
    {
        /// <summary>
        /// 主键id-数据类型：符串(字符串)；长度：36
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 处理内容-数据类型：符串(字符串)；长度：4000
        /// </summary>
        public string DealContent { get; set; }

        /// <summary>
        /// 创建时间-数据类型：日期时间(日期)
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 创建人id-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人名称-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建人机构Code-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string CreateOrgCode { get; set; }

        /// <summary>
        /// 创建人机构名称-数据类型：符串(字符串)；长度：40
        /// </summary>
        public string CreateOrgName { get; set; }

        /// <summary>
        /// 问题件id-数据类型：符串(字符串)；长度：36
        /// </summary>
        public string IssueId { get; set; }

        /// <summary>
        /// 问题件状态id-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// 问题件创建时间-数据类型：日期时间(日期)
        /// </summary>
        public System.DateTime IssueCreateTime { get; set; }

        /// <summary>
        /// key-数据类型：符串(字符串)；长度：64
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 运单号-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 问题件子类-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string IssueSmallType { get; set; }

        /// <summary>
        /// 客户编号-数据类型：符串(字符串)；长度：20
        /// </summary>
        public string CustomerCode { get; set; }
    }
}
