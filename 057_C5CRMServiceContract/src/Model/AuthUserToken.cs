/*
 * Serializable identity of the calling user and their station, carried with CRM requests.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 调用 CRM 接口的登录用户信息
    /// </summary>
    [Serializable]
    public class AuthUserToken
    {
        public string LoginName { get; set; }
        public string StationId { get; set; }
        /// <summary>
        /// Lowercase name; serializers that match by name use it exactly as written.
        /// </summary>
        public string stationLevel { get; set; }
        public string StationName { get; set; }
        public string StationType { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
