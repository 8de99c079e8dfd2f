/*
 * Plain data holder pairing a station code with the code of its centralized area; it has public
 * settable properties and no logic or validation, so either value may be null.
 */
using Midero.Cache;
using Midero.Entity;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ResponseInfo;
using C5.Mdm.Service.Contract.DownLoadInfo;
using C5.Mdm.Service.Contract.DownLoadInfo.ResponseInfo;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service
{
    #region C5.8 新增加的客户端缓存数据数据对象
    public class Station
    {
        /// <summary>
        /// 站点CODE
        /// </summary>
        public string stationCode { set; get; }
        /// <summary>
        /// 集中区域CODE
        /// </summary>
        public string centralizedCode { set; get; }
    }
    #endregion
}  
