namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Online-chat traffic per business and access time. Each duration is kept in seconds beside a
    /// preformatted string. Both forms are set independently, and nothing here keeps them in
    /// agreement.
    /// </summary>
    public class BusinessTrafficInfo : CrmExtendInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int  Id { get; set; }
        /// <summary>
        /// 业务ID
        /// </summary>
        public int? BusinessId { get; set; }
        /// <summary>
        /// 接入会话数
        /// </summary>
        public int? SessionNumber { get; set; }
        /// <summary>
        /// 会话时长(秒)
        /// </summary>
        public int? SessionLength { get; set; }
        /// <summary>
        /// 会话时长(时分秒)
        /// </summary>
        public string SessionLengthString { get; set; }
        /// <summary>
        /// 平均会话时长(秒)
        /// </summary>
        public int? AverageSessionLength { get; set; }
        /// <summary>
        /// 平均会话时长(时分秒)
        /// </summary>
        public string AverageSessionLengthString { get; set; }
        /// <summary>
        /// 会话平均咨客数
        /// </summary>
        public int? AverageNumberNumber { get; set; }
        /// <summary>
        /// 在线时长(秒)
        /// </summary>
        public int? OnlineDuration { get; set; }
        /// <summary>
        /// 在线时长(秒)总数
        /// </summary>
        public int? SumOnlineDuration { get; set; }
        /// <summary>
        /// 在线时长(总数 时分秒)
        /// </summary>
        public string SumOnlineDurationString { get; set; }
        /// <summary>
        /// 在线时长(时分秒)
        /// </summary>
        public string OnlineDurationString { get; set; }
        /// <summary>
        /// 忙碌时长(秒)
        /// </summary>
        public int? BusyDuration { get; set; }
        /// <summary>
        /// 忙碌时长(时分秒)
        /// </summary>
        public string BusyDurationString { get; set; }
        /// <summary>
        /// 离座时长(秒)
        /// </summary>
        public int? LeaveDuration { get; set; }
        /// <summary>
        /// 离座时长(时分秒)
        /// </summary>
        public string LeaveDurationString { get; set; }
        /// <summary>
        /// 接入时间
        /// </summary>
        public System.DateTime? AccessTime { get; set; }
        /// <summary>
        /// 创建
        /// </summary>
        public CreationInfo Creation { get; set; }
        /// <summary>
        /// 删除标志
        /// </summary>
        public byte? DeleteTag { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 业务名称
        /// </summary>
        public string BusinessName { get; set; }

    }
}
