namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// 投诉来源信息响应模型
    /// </summary>
    public class ComplaintSourceRespInfo
    {
        /// <summary>
        /// 获取或设置投诉类型
        /// </summary>
        public int complaintType { get; set; }

        /// <summary>
        /// 获取或设置创建站点code
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 获取或设置创建站点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 获取或设置创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 获取或设置创建人工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 获取或设置创建人名称
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 获取或设置删除标记
        /// </summary>
        public int deleteTag { get; set; }

        /// <summary>
        /// 获取或设置部门号
        /// </summary>
        public string deptCode { get; set; }

        /// <summary>
        /// 获取或设置部门名称
        /// </summary>
        public string deptName { get; set; }

        /// <summary>
        /// 获取或设置投诉来源编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 获取或设置投诉来源名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 获取或设置备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 获取或设置序号
        /// </summary>
        public int serialNo { get; set; }

        /// <summary>
        /// 获取或设置修改站点code
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 获取或设置修改站点名称
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 获取或设置修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 获取或设置修改人工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 获取或设置修改人名称
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        /// 获取或设置版本号
        /// </summary>
        public string versionNo { get; set; }
    }
}
