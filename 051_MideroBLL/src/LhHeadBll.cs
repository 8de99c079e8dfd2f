/*
 * Client-side operations for send-delay monitor records. Each method sends an LhSendDelayMonitor
 * through LHHttpHelper.SendJsonData to a senddelaymonitor endpoint under the base Address, then
 * checks the returned status against 200. Before sending, every method stamps menu, action and
 * module names onto the request, so the caller's object comes back modified. The two queries
 * return an empty list on failure rather than null, and the list query also fills station names
 * from the organization cache. Save, update and delete report failure through a false result and
 * an out error message.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Midero.Cache;

namespace Midero.BLL
{
    /// <summary>
    /// 派件延迟业务处理类
    /// </summary>
    public class LhHeadBll : BaseBll
    {
        /// <summary>
        /// 查询派件延迟
        /// </summary>
        /// <param name="sendDelay"></param>
        /// <returns></returns>
        public List<LhSendDelayMonitor> GetSendDelays(LhSendDelayMonitor sendDelay)
        {
            try
            {
                // These three fields are written into the caller's object and overwrite any values
                // it held; every method in this class uses the same module and menu values, and
                // only actionName differs.
                sendDelay.menuName = MenuNameType.派件延迟管理.ToString();
                sendDelay.actionName = "查询派件延迟";
                sendDelay.moduleName = ModelType.车辆信息.ToString();

                var result = LHHttpHelper.SendJsonData(Address + "senddelaymonitor/get", sendDelay);

                // Any status other than 200 gives an empty list, so a caller cannot tell a failed
                // call from a query that matched nothing.
                if (result.status != 200) return new List<LhSendDelayMonitor>();

                // If deserialization yields a null list, the foreach below throws and the catch
                // block returns an empty list instead.
                var list = result.GetDefaultData<List<LhSendDelayMonitor>>();
                // This is the station lookup table for the name fill-in; when the cache is empty,
                // every lookup below returns null. Cast throws if a cached value is not an
                // LhStationInfo, and that also ends in the catch block.
                var netWorkControl = CacheEntity.Orginzations.Count == 0
                    ? new List<LhStationInfo>()
                    : CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();

                // Each code is resolved by a linear FirstOrDefault scan, so n records against m
                // cached stations cost up to n times m comparisons. A transfer-center code missing
                // from the cache sets tranfercenterName to null rather than failing.
                foreach (var item in list)
                {
                    // Null or empty codes are skipped, which leaves the matching name exactly as
                    // it was deserialized.
                    if (!string.IsNullOrEmpty(item.tranfercenterCode))
                    {
                        item.tranfercenterName = netWorkControl.FirstOrDefault(f => f.code == item.tranfercenterCode)?.name;
                    }

                    if (!string.IsNullOrEmpty(item.orgCode))
                    {
                        // The org name is resolved from the same cache; an unknown code sets
                        // orgName to null, replacing any name the server sent.
                        item.orgName = item.orgName = netWorkControl.FirstOrDefault(f => f.code == item.orgCode)?.name;
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers get the same empty list as for a
                // non-200 status.
                Logger.Write("查询派件延迟出错：" + ex.Message);
                return new List<LhSendDelayMonitor>();
            }
        }

        /// <summary>
        /// 根据网点查询派件延迟
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public List<LhSendDelayMonitor> GetSendDelaysByStationCode(string stationCode)
        {
            try
            {
                var request = new LhSendDelayMonitor();
                request.menuName = MenuNameType.派件延迟管理.ToString();
                request.actionName = "根据网点查询派件延迟";
                request.moduleName = ModelType.车辆信息.ToString();
                // The request is built fresh, with status -1 and the station code as the only
                // filter, and goes to the same get endpoint that GetSendDelays uses.
                request.status = -1;
                request.orgCode = stationCode;

                var result = LHHttpHelper.SendJsonData(Address + "senddelaymonitor/get", request);

                if (result.status != 200) return new List<LhSendDelayMonitor>();

                var list = result.GetDefaultData<List<LhSendDelayMonitor>>();

                // Unlike GetSendDelays, no names are filled from the cache, and a null result is
                // turned into an empty list explicitly.
                return list == null ? new List<LhSendDelayMonitor>() : list;
            }
            catch (Exception ex)
            {
                Logger.Write("根据网点查询派件延迟出错：" + ex.Message);
                return new List<LhSendDelayMonitor>();
            }
        }

        /// <summary>
        /// 新增派件延迟监控数据
        /// </summary>
        /// <param name="sendDelay"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool SaveSendDelayMonitor(LhSendDelayMonitor sendDelay, out string error)
        {
            // error starts empty so it is never null on return; callers should check the bool
            // first, because on success error stays empty.
            error = string.Empty;
            try
            {
                sendDelay.menuName = MenuNameType.派件延迟管理.ToString();
                sendDelay.actionName = "新增派件延迟";
                sendDelay.moduleName = ModelType.车辆信息.ToString();
                var result = LHHttpHelper.SendJsonData(Address + "senddelaymonitor/insert", sendDelay);

                if (result.status != 200)
                {
                    // The server's message becomes the caller's error text.
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception text is both returned and logged, so the caller can show it
                // without reading the log.
                error = ex.Message;
                Logger.Write("新增派件延迟监控数据出错：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 修改派件延迟监控数据
        /// </summary>
        /// <param name="sendDelay"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateSendDelayMonitor(LhSendDelayMonitor sendDelay, out string error)
        {
            error = string.Empty;
            try
            {
                // Update follows the same stamping and error contract as SaveSendDelayMonitor;
                // only the action name and the endpoint differ.
                sendDelay.menuName = MenuNameType.派件延迟管理.ToString();
                sendDelay.actionName = "修改派件延迟";
                sendDelay.moduleName = ModelType.车辆信息.ToString();

                var result = LHHttpHelper.SendJsonData(Address + "senddelaymonitor/update", sendDelay);

                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("修改派件延迟监控数据出错：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除派件延迟监控数据
        /// </summary>
        /// <param name="sendDelay"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool DeleteSendDelayMonitor(LhSendDelayMonitor sendDelay, out string error)
        {
            error = string.Empty;
            try
            {
                // Delete sends the whole record, not just a key, with the same stamping and error
                // contract as insert and update.
                sendDelay.menuName = MenuNameType.派件延迟管理.ToString();
                sendDelay.actionName = "删除派件延迟";
                sendDelay.moduleName = ModelType.车辆信息.ToString();

                var result = LHHttpHelper.SendJsonData(Address + "senddelaymonitor/delete", sendDelay);

                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除派件延迟监控数据出错：" + ex.Message);
                return false;
            }
        }
    }
}
