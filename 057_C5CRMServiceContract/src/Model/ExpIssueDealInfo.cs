using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件处理记录
    /// </summary>
    public class ExpIssueDealInfo
    {
        /// <summary>
        /// One handling step of a problem item: station, user, content and ID. CreateTime is text,
        /// not a DateTime.
        /// </summary>
        public string CreateStationCode { get; set; }
        public string CreateTime { get; set; }
        public string CreateUserName { get; set; }
        public string DealContent { get; set; }
        public string Id { get; set; }
    }
}
