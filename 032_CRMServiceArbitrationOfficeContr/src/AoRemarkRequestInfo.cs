/*
 * Carries one remark on an application: apply id, content, creating station and user, creation
 * time, delete flag and source. CreateTime is a non-nullable DateTime, so it holds
 * DateTime.MinValue until set.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{

    [Serializable]
    public class AoRemarkRequestInfo
    {
        public string ApplyId { get; set; }
        public string Content { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string Id { get; set; }
        public string IsDelete { get; set; }
        public string Source { get; set; }
    }
}
