/*
 * Carries one client login: station code, user and login names, the client's local clock, version
 * number and MAC address, plus Id and ServiceTime, which the service fills in before saving. Every
 * field is a private backing field behind a plain get/set property with no checks, so any value,
 * including null, is accepted. The object is passed to the parameter query, stamped, then inserted
 * as one row by the data layer.
 */
using System;

namespace C5.Framework.Service.SystemManager
{
    public class LoginUserInfo
    {
        /// <summary>
        /// Id and serviceTime are overwritten by the service on each parameter request, so
        /// client-supplied values for them are replaced before saving.
        /// </summary>
        string id;
        DateTime serviceTime;
        string stationCode;
        string userName;
        string loginName;
        /// <summary>
        /// Kept beside serviceTime so the client's clock and the server's clock are stored in the
        /// same record; unset DateTime fields stay at DateTime.MinValue.
        /// </summary>
        DateTime localTime;
        string versionNo;
        string macAddress;

        /// <summary>
        /// 获取或设置StationCode
        /// </summary>
        public string StationCode
        {
            get { return this.stationCode; }
            set { this.stationCode = value; }
        }
        /// <summary>
        /// 获取或设置UserName
        /// </summary>
        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }
        /// <summary>
        /// 获取或设置LoginName
        /// </summary>
        public string LoginName
        {
            get { return this.loginName; }
            set { this.loginName = value; }
        }
        /// <summary>
        /// 获取或设置LocalTime
        /// </summary>
        public DateTime LocalTime
        {
            get { return this.localTime; }
            set { this.localTime = value; }
        }
        /// <summary>
        /// 获取或设置VersionNo
        /// </summary>
        public string VersionNo
        {
            get { return this.versionNo; }
            set { this.versionNo = value; }
        }
        /// <summary>
        /// 获取或设置ID
        /// </summary>
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>
        /// 获取或设置ServiceTime
        /// </summary>
        public DateTime ServiceTime
        {
            get { return this.serviceTime; }
            set { this.serviceTime = value; }
        }
        /// <summary>
        /// 获取或设置MacAddress
        /// </summary>
        public string MacAddress
        {
            get { return this.macAddress; }
            set { this.macAddress = value; }
        }
    }
}
