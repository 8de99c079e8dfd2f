using System;

namespace Midero.Entity
{
    /// <summary>
    /// Audit record of one waybill lookup: which account, from which station, when, and from which
    /// public and internal address and machine.
    /// </summary>
    public class WaybillNoLogInfo
    {
        public string Id { get; set; }
        /// <summary>
        /// 登录账号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 登录站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 公网IP
        /// </summary>
        public string OutIpAddress { get; set; }
        /// <summary>
        /// 内网IP
        /// </summary>
        public string IntIpAddress { get; set; }
        /// <summary>
        /// MAC地址
        /// </summary>
        public string UserMac { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 单号操作级别
        /// </summary>
        public int selectLevel { get; set; }
    }
}
