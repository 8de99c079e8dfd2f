namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点信息
    /// </summary>
    public class IxlavikBdStationInfo
    {
        /// <summary>
        /// 代理部门编码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 负责人电话
        /// </summary>
        public string HandlerTel { get; set; }

        /// <summary>
        /// 服务负责人
        /// </summary>
        public string ServeHandleName { get; set; }

        /// <summary>
        /// 服务负责人电话
        /// </summary>
        public string ServeHandleTel { get; set; }

        /// <summary>
        /// 日常负责人
        /// </summary>
        public string DailyHandleName { get; set; }

        /// <summary>
        /// 日常负责人电话
        /// </summary>
        public string DailyHandleTel { get; set; }

        /// <summary>
        /// 服务专线
        /// </summary>
        public string ServeTel { get; set; }
    }
}
