/*
 * Problem type record with audit fields. CreateTime and UpdateTime are strings here, so callers
 * parse them themselves; Id, SerialNo, VersionNo and ComplaintType are non-nullable ints that
 * default to 0 when absent.
 */
using System;
namespace C5.CRM.Client.PrePayment
{
    public class ProblemInfo
    {
        public int ComplaintType { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public string CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public int DeleteTag { get; set; }
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        /// <summary>
        /// Id is an int, unlike the string Id properties of the other types in this namespace.
        /// </summary>
        public int Id { get; set; }
        public string ProblemName { get; set; }
        public string Remark { get; set; }
        public int SerialNo { get; set; }
        public string TypeCode { get; set; }
        public string UpdateStationCode { get; set; }
        public string UpdateStationName { get; set; }
        public string UpdateTime { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public int VersionNo { get; set; }
    }
}
