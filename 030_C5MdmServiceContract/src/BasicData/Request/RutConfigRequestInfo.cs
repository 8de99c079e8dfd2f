/*
 * Holds the request parameters for a download site's configuration. The station code falls back to
 * the logged-in user's station when none is given.
 */
using System;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Service.Contract.BasicData.Request
{
    /// <summary>
    /// 文件下载站点参数配置请求参数
    /// </summary>
    public class RutConfigRequestInfo
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        public string StationCode
        {
            get
            {
                // A null or empty value is replaced on read by the station id from
                // AuthManager.AuthUserInfo, and that id is cached. Setting a non-empty value
                // overrides it. Setting an empty value makes the next read fall back again.
                if (string.IsNullOrEmpty(stationCode))
                    stationCode = AuthManager.AuthUserInfo.StationId;
                return stationCode;
            }
            set
            {
                stationCode = value;
            }
        }
        private string stationCode;

        /// <summary>
        /// 最近一次时间
        /// </summary>
        public string LatestTime { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long? Version { get; set; }
        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName { get; set; }
    }
}
