namespace C5.Mdm.Client.Service.Model
{
    /// <summary>
    /// 集中作业区网点信息（表格行：集中区与其一个网点展开成一行）
    /// </summary>
    public class CentralizedInfo
    {
        public string Id { get; set; }

        /// <summary>
        /// 集中区ID
        /// </summary>
        public string CentralizedId { get; set; }

        /// <summary>
        /// 网点ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 集中区编码
        /// </summary>
        public string Areacode { get; set; }

        /// <summary>
        /// 集中区名称
        /// </summary>
        public string Areaname { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }

        public string DeleteTag { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// 下级网点："编码|名称"以逗号连接
        /// </summary>
        public string Subdempartments { get; set; }

        /// <summary>
        /// 权限：描述以逗号连接
        /// </summary>
        public string permissions { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string stationTypes { get; set; }

        /// <summary>
        /// 归属省份
        /// </summary>
        public string prov { get; set; }

        /// <summary>
        /// 场景
        /// </summary>
        public string scene { get; set; }

        /// <summary>
        /// 是否认证："是"/"否"
        /// </summary>
        public string authenticated { get; set; }

        /// <summary>
        /// 是否总代理
        /// </summary>
        public bool headAgent { get; set; }

        public string alipay { get; set; }

        public string mobile { get; set; }

        public string payname { get; set; }

        public string CreateTime { get; set; }

        public string CreateUserCode { get; set; }

        public string CreateUserName { get; set; }

        public string CreateStationName { get; set; }

        public string UpdateTime { get; set; }

        public string UpdateUserCode { get; set; }

        public string UpdateUserName { get; set; }

        public string UpdateStationName { get; set; }
    }
}
