/*
 * Crab-entry record with creating and modifying station and user, times, id and delete tag.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 大闸蟹录入
    /// </summary>
    public class CrmBigCrabInputInfo
    {
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        /// <summary>
        /// CreateTime and ModifyTime are non-nullable, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string DeleteTag { get; set; }
        public string Id { get; set; }
        public string ModifyStationCode { get; set; }
        public string ModifyStationName { get; set; }
        public DateTime ModifyTime { get; set; }
        public string ModifyUserCode { get; set; }
        public string ModifyUserName { get; set; }
    }
}
