/*
 * Serializable record for a machine-code entry. It ties a MAC value to a station code and a user
 * code, and carries a status flag, an optional end time, and create and modify audit fields (user,
 * org, time, inner and outer IP, MAC). Only the create group records a PC name.
 */
using System;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 机器码
    /// </summary>
    [Serializable]
    public class ScMachineCode
    {
        public string Id { get; set; }
        public string Mac_url { get; set; }
        public string Station_code { get; set; }
        public string User_code { get; set; }
        /// <summary>
        /// 状态：1 禁用
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// End_time and both timestamps are nullable, so an unset value stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? End_time { get; set; }
        public string Create_user { get; set; }
        public string Create_org { get; set; }
        public DateTime? Create_time { get; set; }
        public string Create_ip_in { get; set; }
        public string Create_ip_out { get; set; }
        public string Create_mac { get; set; }
        public string Create_pc { get; set; }
        public string Modify_user { get; set; }
        public string Modify_org { get; set; }
        public DateTime? Modify_time { get; set; }
        public string Modify_ip_in { get; set; }
        public string Modify_ip_out { get; set; }
        public string Modify_mac { get; set; }
    }
}
