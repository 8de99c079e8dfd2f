/*
 * Holds a plain user record with station and creation details. It has no JSON attributes, so
 * Newtonsoft.Json binds it by property name, and PlRewardUserTypeInfo reads it through its user
 * property.
 */
using System;

namespace Midero.Entity
{
    //用户信息
    public class PlRewardUserInfo
    {
        public int? id { get; set; }
        public string userCode { get; set; }
        public string userName { get; set; }
        public string stationCode { get; set; }
        public string stationName { get; set; }
        public Nullable<int> userType { get; set; }
        public string stationType { get; set; }
        public Nullable<System.DateTime> createTime { get; set; } 
        public string powerName { get; set; }  
        public string createStationName { get; set; } 
        public string createStationCode { get; set; } 
    }
}
