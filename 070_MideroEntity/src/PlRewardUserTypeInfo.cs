/*
 * Pairs a user with their reward rules, read from the JSON "user" and "rules" keys, and exposes
 * the user's fields as flat read-only properties. Those pass-through getters read user with no
 * null check, so user must be set before they are read. Only userType tolerates a null user.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 检验个人流程权限
    /// </summary>
    public class PlRewardUserTypeInfo
    {
        public string userCode
        {
            get{ return user.userCode; }
        }
        public string userName
        {
            get { return user.userName; }
        }
        public string stationCode
        {
            get { return user.stationCode; }
        }
        public string stationName
        {
            get { return user.stationName; }
        }
        public Nullable<System.DateTime> createTime
        {
            get { return user.createTime; }
        }
        public string createStationName
        {
            get { return user.createStationName; }
        }
        public string createStationCode
        {
            get { return user.createStationCode; }
        }
        /// <summary>
        /// Set on its own, separately from user.powerName; nothing here copies one into the other.
        /// </summary>
        public string powerName { get; set; }
        [JsonProperty("user")]
        public PlRewardUserInfo user { get; set; }
        [JsonProperty("rules")]
        public List<PlRewardRuleInfo> rules { get; set; }
        /// <summary>
        /// Turns the numeric user.userType into a level label: 0 gives 部级, 1 gives 分拨级 and 2 gives
        /// 网点级. A null user, a null type or any other number gives an empty string.
        /// </summary>
        public string userType
        {
            get {
                if (user != null && user.userType == 0)
                {
                    return "部级";
                }
                else if (user != null && user.userType == 1)
                {
                    return "分拨级";
                }
                else if (user != null && user.userType == 2)
                {
                    return "网点级";
                }

                return "";
            }
        }
    }
}
