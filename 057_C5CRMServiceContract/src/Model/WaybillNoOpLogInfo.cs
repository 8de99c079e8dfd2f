using System;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 输入运单过程表
    /// </summary>
    public class WaybillNoOpLogInfo: CrmExtendInfo
    {
        /// <summary>
        /// 实体ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 用户工号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 输入时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 输入用户的IP
        /// </summary>
        public string UserIpAddress { get; set; }
        /// <summary>
        /// 输入用户的MAC地址
        /// </summary>
        public string UserMac { get; set; }
        /// <summary>
        /// 用户选择的级别。0：表示选择成功。1：表示输入越区。2：表示输入非法
        /// </summary>
        public string SelectLevel { get; set; }
    }
}
