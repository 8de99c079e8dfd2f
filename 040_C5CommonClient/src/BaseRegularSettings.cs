/*
 * Holds the named keys for a group of service addresses and related client values, plus one shared
 * settings object that loads them. Instance() builds that object once, on the first call, and
 * later calls return the same object. The private constructor names the config, attaches the
 * built-in defaults table and the file path, then calls Read(). Each of the fifteen key constants
 * has exactly one row in the defaults table.
 */
using System;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.Common.Client
{
    /// <summary>
    /// 全局参数配置：参数key集合
    /// </summary>
    public class BaseRegularSettingKeys
    {
        /// <summary>
        /// mdm数据分发基础资料服务
        /// </summary>
        public const string MdmBasicDataService = "MdmBasicDataService";

        /// <summary>
        /// EXP数据分发服务（基础资料下发、客户资料下发）
        /// </summary>
        public const string ExpDataService = "ExpDataService";

        /// <summary>
        /// 运单数据上传服务
        /// </summary>
        public const string OrderUploadService = "OrderUploadService";

        /// <summary>
        /// 物流开放平台订单上传合作伙伴用户名
        /// </summary>
        public const string OrderUploadParternId = "OrderUploadParternId";

        /// <summary>
        /// Vip订单上传合作伙伴用户名
        /// </summary>
        public const string VPOrderUploadParternId = "VPOrderUploadParternId";
        
        /// <summary>
        /// gis地址线路
        /// </summary>
        public const string GisServiceAddress = "GisServiceAddress";

        /// <summary>
        /// gis地址线路key
        /// </summary>
        public const string GisServiceKey = "GisServiceKey";
        
        /// <summary>
        /// gis地址线路sid
        /// </summary>
        public const string GisServiceSid = "GisServiceSid";

        /// <summary>
        /// 下载文件地址
        /// </summary>
        public const string DownAddress = "DownAddress";

        /// <summary>
        /// 快递查件来源查询方式
        /// </summary>
        public const string QueryStyle = "QueryStyle";

        /// <summary>
        /// 客服回复电话号码
        /// </summary>
        public const string HttpTelService = "HttpTelService";
        /// <summary>
        /// 物流服务地址(快递轨迹查询线路)
        /// </summary>
        public const string HttpServiceAddress = "HttpServiceAddress";

        /// <summary>
        /// 接收服务(快递轨迹查询线路)
        /// </summary>
        public const string HttpReceiveService = "HttpReceiveService";

        /// <summary>
        /// 提货服务(快递轨迹查询线路)
        /// </summary>
        public const string HttpIssueServiceAddress = "HttpIssueServiceAddress";

        /// <summary>
        /// IM服务(快递轨迹查询线路)
        /// </summary>
        public const string HttpIMAddress = "HttpIMAddress";
    }

    /// <summary>
    /// 全局参数配置：配置管理类
    /// </summary>
    public class BaseRegularSettings : Settings
    {
        /// <summary>
        /// volatile so that a thread reading _instance outside the lock sees either null or the
        /// finished object, never a reference published before the constructor has run.
        /// </summary>
        private static volatile BaseRegularSettings _instance;

        /// <summary>
        /// Private lock object that guards creation of _instance; because it is private, no outside
        /// code can take the same lock.
        /// </summary>
        private static readonly object lockHelper = new object();

        /// <summary>
        /// Private, so Instance() is the only way to get an object; each construction reads the
        /// settings again.
        /// </summary>
        private BaseRegularSettings()
        {
            // Name, defaults and path are all assigned before Read() so they are already set when
            // it runs; moving Read() earlier would run it before they are set.
            ConfigName = "BaseRegularSettings";
            m_defaultValues = BaseRegularSettingsDefaults.Values;
            m_filePath = GetFilePath();
            Read();
        }

        public static BaseRegularSettings Instance()
        {
            // First check, taken without the lock, keeps the common case of an existing instance
            // from locking at all.
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    // Second check inside the lock: two threads can both pass the first check, and
                    // without this the second thread to enter would build and publish another
                    // object, reading the settings twice.
                    if (_instance == null)
                        _instance = new BaseRegularSettings();
                }
            }

            return _instance;
        }

        protected sealed class BaseRegularSettingsDefaults
        {
            /// <summary>
            /// Each row is one setting, with column 0 holding the key constant and column 1 its
            /// built-in value; for example Values[9,0] is QueryStyle and Values[9,1] is "ESUP".
            /// </summary>
            public static string[,] Values =
            {
                //mdm数据分发基础资料服务
                {BaseRegularSettingKeys.MdmBasicDataService,"http://203.0.113.10:8081/datadis"},

                //EXP数据分发服务（基础资料下发、客户资料下发）
                {BaseRegularSettingKeys.ExpDataService,"http://203.0.113.11:9080/norrarel-b/BasicDataDistributionWebService?wsdl"},

                //运单数据上传服务(物流开放平台)
                {BaseRegularSettingKeys.OrderUploadService,""},

                //物流开放平台订单上传合作伙伴用户名
                {BaseRegularSettingKeys.OrderUploadParternId,"expCommon"},

                //Vip订单上传合作伙伴用户名
                {BaseRegularSettingKeys.VPOrderUploadParternId,"j"},

                //gis地址纠错线路
                {BaseRegularSettingKeys.GisServiceAddress,"http://203.0.113.12:9093/RectifyAddressService.asmx"},
                
                //gis key
                {BaseRegularSettingKeys.GisServiceKey,"YOUR_GIS_SERVICE_KEY"},

                //gis sid
                {BaseRegularSettingKeys.GisServiceSid,"YOUR_GIS_SERVICE_SID"},

                //下载文件地址
                {BaseRegularSettingKeys.DownAddress,"if(http.Request.Url.Host=\"203.0.113.14\"||http.Request.Url.Host=\"www.parcel-site.example\"||http.Request.Url.Host.Contains(\"www.\")==false)"},

                //快递查件来源查询方式
                {BaseRegularSettingKeys.QueryStyle,"ESUP"},

                //客服回复电话号码
                {BaseRegularSettingKeys.HttpTelService,"000-00000000"},
                //物流服务地址(快递轨迹查询线路)
                {BaseRegularSettingKeys.HttpServiceAddress,"http://203.0.113.13:9080/newslogistics/api/receiveCheckOrder"},

                //接收服务(快递轨迹查询线路)
                {BaseRegularSettingKeys.HttpReceiveService,"http://s2.parcel-tracking.example/api/receiveCheckOrder"},

                //提货服务(快递轨迹查询线路)
                {BaseRegularSettingKeys.HttpIssueServiceAddress,"http://s2.parcel-tracking.example/api/receiveCheckOrder"},

                //IM服务(快递轨迹查询线路)
                {BaseRegularSettingKeys.HttpIMAddress,"http://203.0.113.12:9093/IMService/api/commentAddress"}
                
            };
        }
    }
}
