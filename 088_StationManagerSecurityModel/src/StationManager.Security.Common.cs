using System;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 服务端操作mac客户端请求实体
    /// </summary>
    [Serializable]
    public class ScMacCheckReq
    {
        /// <summary>
        /// MAC地址字符串
        /// </summary>
        public string MacStr { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 归属网点
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 机器登录IP
        /// </summary>
        public string IpStr { get; set; }
    }

    /// <summary>
    /// 轨迹日志脱敏--实体类
    /// </summary>
    public class TraceLogReq
    {
        /// <summary>
        /// 脱敏开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 脱敏结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 网点代码
        /// </summary>
        public string StationCode { get; set; }

    }
}
