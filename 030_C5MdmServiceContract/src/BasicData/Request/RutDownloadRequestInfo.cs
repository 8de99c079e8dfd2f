/*
 * Extends the configuration request with download thread settings and identifiers of the
 * requesting machine. Host name and MAC address are read-only and looked up lazily on first read,
 * then cached. The constructor presets the thread number, the counts and a fresh Uuid for each
 * instance.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Net;

namespace C5.Mdm.Service.Contract.BasicData.Request
{
    /// <summary>
    /// RUT文件下载请求参数
    /// </summary>
    public class RutDownloadRequestInfo : RutConfigRequestInfo
    {
        /// <summary>
        /// 线程编号
        /// </summary>
        public string ThreadNo
        {
            get
            {
                return threadNo;
            }
            set
            {
                threadNo = value;
            }
        }
        private string macAddress;
        private string hostName;
        private string threadNo;
        private int threadCount;
        private int downCount;
        private string uuid;

        public string LocalString { get; set; }

        public string WaybillNum { get; set; }

        /// <summary>
        /// 线程数
        /// </summary>
        public int ThreadCount
        {
            get
            {
                return threadCount;
            }
            set
            {
                threadCount = value;
            }
        }
        /// <summary>
        /// 下载数
        /// </summary>
        public int DownCount
        {
            get
            {
                return downCount;
            }
            set
            {
                downCount = value;
            }
        }

        /// <summary>
        /// 主机名
        /// </summary>
        public string HostName
        {
            get
            {
                // Dns.GetHostName runs only while the cached value is null or empty, so later
                // reads reuse the first result.
                if (string.IsNullOrEmpty(hostName))
                    hostName = Dns.GetHostName();
                return hostName;
            }
        }

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress
        {
            get
            {
                if (string.IsNullOrEmpty(macAddress))
                    macAddress = (ComputerHelper.GetNetCardMac()).Replace("-", "");

                return macAddress;
            }
        }

        /// <summary>
        /// UUID
        /// </summary>
        public string Uuid
        {
            get
            {
                return uuid;
            }
            set
            {
                uuid = value;
            }
        }

        /// <summary>
        /// Defaults are thread "1", 10 threads and 100 downloads. The setters can replace each of
        /// them before the request is sent.
        /// </summary>
        public RutDownloadRequestInfo()
        {
            threadNo = "1";
            threadCount = 10;
            downCount = 100;
            // Each instance gets its own random GUID in the 36-character hyphenated form. A later
            // set of Uuid replaces it.
            uuid = Guid.NewGuid().ToString();
        }
    }
}
