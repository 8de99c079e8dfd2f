using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// One MAC address binding for a user and station, as returned by the MAC management query.
    /// </summary>
    public class MacManagerResponseInfo
    {
        public string ID { get; set; }
        /// <summary>
        /// MAC地址 Value
        /// </summary>
        public string MacCode { get; set; }
        /// <summary>
        /// 用户工号Value
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户名称Value
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户网点编号Value
        /// </summary>
        public string UserStationCode { get; set; }
        /// <summary>
        /// 用户网点名称Value
        /// </summary>
        public string UserStationName { get; set; }
        /// <summary>
        /// 创建时间Value
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 创建人编码Value
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建人姓名Value
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建人站点编码Value
        /// </summary>
        public string CreateUserStationCode { get; set; }
        /// <summary>
        /// 创建人站点名称Value
        /// </summary>
        public string CreateUserStationName { get; set; }
        /// <summary>
        /// Tags, login time and update time are carried as strings rather than typed values, so
        /// callers must parse them, whereas CreateTime is a DateTime?.
        /// </summary>
        public string UsedTag { get; set; }
        public string DeleteTag { get; set; }
        public string Remark { get; set; }
        public string LastLoginTime { get; set; }
        public string UpdateUserCode { get; set; }

        public string UpdateTime { get; set; }
        /// <summary>
        /// Nullable, so a missing state stays distinct from zero.
        /// </summary>
        public int? State { get; set; }

        public string value { get; set; }
    }
}
