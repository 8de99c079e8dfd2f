/*
 * Fetches ticket amounts, usage platforms and ticket source types from a remote service and caches
 * each list under its own key, so later calls do not go back to the service. The three lookups
 * share one service proxy held in a static field, created by whichever method runs first. Each
 * method reads the cache first and calls the service with a null argument only when the cache
 * returns null. It then stores the fetched list and returns it.
 */
using System;
using System.Collections.Generic;
using C5.Mdm.Client.Service;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using NORRAREL.Framework.Client.Net;
using C5.ET.Service.ElectronicTicket.Contract.IService;

namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 基本数据帮助类，主要用来获取基本数据
    /// </summary>
    public class BaseDataHelper
    {
        //当前服务封装
        static ITiketSourceService _tiketSourceService;
        /// <summary>
        /// 获取所有面值
        /// </summary>
        /// <returns></returns>
        public static IList<TicketAmountInfo> FindTicketAmountList()
        {
            try
            {
                // The proxy is built only while the static field is still null, so the first of
                // the three methods to run creates it for all of them, passing "CRM" to the
                // factory.
                if (_tiketSourceService == null)
                {
                    _tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
                }
                //先走缓存请求电子券面值
                IList<TicketAmountInfo> data = DataCache.GetData<List<TicketAmountInfo>>("EtTicektAmountList");
                // A null from the cache counts as a miss. The full list is then fetched with a
                // null argument and stored under the same key the next call reads.
                if (data == null)
                {
                    data = _tiketSourceService.FindAmounts(null);

                    DataCache.SetData("EtTicektAmountList", data);
                }
                return data;
            }
            catch (Exception ex)
            {
                // Any failure from proxy creation, cache or service goes back to the caller. The
                // ComBoxHelper loaders catch it on their worker thread and report it on the UI
                // thread.
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有电子券适用平台
        /// </summary>
        /// <returns></returns>
        public static IList<TicketUserPlatformInfo> FindEtTicketUserPlatformList()
        {
            try
            {
                if (_tiketSourceService == null)
                {
                    _tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
                }
                //先走缓存请求电子券适用平台
                var data = DataCache.GetData<IList<TicketUserPlatformInfo>>("EtTicketUserPlatformList");
                if (data == null)
                {
                    data = _tiketSourceService.FindUserPlatforms(null);

                    DataCache.SetData("EtTicketUserPlatformList", data);
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取电子券来源类型
        /// </summary>
        /// <returns></returns>
        public static IList<TicketSourceInfo> FindTicketSourceList()
        {
            try
            {
                if (_tiketSourceService == null)
                {
                    _tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
                }
                //先走缓存请求电子券来源类型
                var data = DataCache.GetData<IList<TicketSourceInfo>>("EtTicketTicketSourceList");
                if (data == null)
                {
                    data = _tiketSourceService.FindTicketSources(null);
                    DataCache.SetData("EtTicketTicketSourceList", data);
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
