/*
 * Answers waybill checks for image input by passing them to a DAO and timing each call into a
 * "Monitor" log. WayBillStatus and WaybillNoIsInput call the DAO directly, log the elapsed
 * milliseconds and return 0 after handling any exception. MaterielIsActive first asks
 * GetMaterielFromRedis. That method reads a Redis set whose key comes from GetWayBillKey and
 * checks the waybill's last four digits against number ranges stored per station. Only when Redis
 * gives false does MaterielIsActive query the DAO with a hashtable built from the waybill. Most
 * failures end in HandleException with the "WCF" policy and a default return value instead of an
 * exception.
 */
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using ServiceStack.Redis;

namespace C5.ExpImage.Service.ImageInput
{
    public class CalderenExpService : ICalderenExpService
    {
        protected ICalderenExpDao CalderenExpDao { get; set; }

        public CalderenExpService()
        {
            // The DAO comes from the shared factory under the "JGExp" key, and every method of
            // this service object uses that one instance.
            this.CalderenExpDao = DaoObjectFactory.Instance.CreateDao<ICalderenExpDao, CalderenExpDao>("JGExp");
        }

        /// <summary>
        /// 判断金刚平台是否已揽收
        /// </summary>
        /// <param name="waybillNo"></param>
        public int WayBillStatus(string waybillNo)
        {
            try
            {
                #region 辅助导出
                System.Diagnostics.Stopwatch stopWatch1 = new System.Diagnostics.Stopwatch();
                stopWatch1.Start();
                #endregion

                // The DAO's integer is passed back unchanged, and the stopwatch measures only this
                // call.
                int result = CalderenExpDao.WayBillStatus(waybillNo);

                #region 记录监控日志
                stopWatch1.Stop();
                // Timing is written only on success, because a throwing DAO call jumps to the
                // catch and skips this log.
                Logger.Write("判断是否揽收方法C5.ExpImage.Service.ImageInput.WayBillStatus()耗时" + stopWatch1.ElapsedMilliseconds, "Monitor");
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                ex.HandleException("WCF");
                // After HandleException the caller gets 0, the same value a DAO result of 0 would
                // give.
                return 0;
            }

        }

        /// <summary>
        /// A null or empty waybill returns false without touching Redis or the DAO. Otherwise Redis
        /// is tried first, and a true answer there ends the check. A false answer or an error falls
        /// through to the DAO query.
        /// </summary>
        public bool MaterielIsActive(string waybillNo, string stationCode)
        {
            if (!string.IsNullOrEmpty(waybillNo))
            {
                bool result = false;

                #region 调用Redis服务
                try
                {
                    #region 辅助导出
                    Stopwatch stopWatch1 = new Stopwatch();
                    stopWatch1.Start();
                    #endregion

                    result = GetMaterielFromRedis(waybillNo, stationCode);

                    #region 记录监控日志
                    stopWatch1.Stop();
                    Logger.Write("Redis激活物料判断耗时" + stopWatch1.ElapsedMilliseconds, "Monitor");
                    #endregion
                }
                catch (Exception ex)
                {
                    // A Redis failure counts as not found, so the DAO path below still runs. The
                    // exception itself is not logged here.
                    result = false;
                }
                #endregion

                #region 当Redis不存在时，调用视频服务

                try
                {
                    if (!result)
                    {
                        #region 辅助导出
                        Stopwatch stopWatch1 = new Stopwatch();
                        stopWatch1.Start();
                        #endregion

                        //调用视频服务
                        string LastThreeCode = waybillNo.Substring(waybillNo.Length - 3);
                        // The last three characters of the waybill become the TableName parameter;
                        // for example, 123456789012 gives "012". A waybill shorter than three
                        // characters makes Substring throw, which ends in the catch below and
                        // returns false.
                        Hashtable list = new Hashtable();
                        list.Add("TableName", LastThreeCode);
                        list.Add("WaybillNo", waybillNo);
                        // OrgCode comes from the signed-in user's StationId, not from the
                        // stationCode argument that the Redis lookup used.
                        list.Add("OrgCode", AuthManager.AuthUserInfo.StationId);

                        // Any count above zero counts as active.
                        bool returnValue = CalderenExpDao.MaterielIsActive(list) > 0;

                        #region 记录监控日志
                        stopWatch1.Stop();
                        Logger.Write("激活物料判断耗时" + stopWatch1.ElapsedMilliseconds, "Monitor");
                        #endregion

                        return returnValue;

                    }
                    else
                    {
                        return true;
                    }
                    
                }
                catch (Exception ex)
                {
                    ex.HandleException("WCF");
                    return false;
                }
                #endregion
            }
            return false;
        }



        /// <summary>
        /// 根据运单号从Redis中读取激活范围
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns></returns>
        public bool GetMaterielFromRedis(string waybillNo, string stationCode)
        {
             // client is declared outside the try so that the catch can dispose the pooled client
             // if the lookup fails after the client was obtained.
             IRedisClient client = null;
            try
            {
                   
                // The read host list and the write host list both hold the single RedisServer app
                // setting.
                string[] ReadValueArray ={ System.Configuration.ConfigurationManager.AppSettings["RedisServer"] };
                  string[] ValueArray = { System.Configuration.ConfigurationManager.AppSettings["RedisServer"] };

                // The manager and the client are created on each call and disposed when the using
                // blocks end, including on the early return true.
                using (PooledRedisClientManager prcm = RedisHelper.CreateManager(ReadValueArray, ValueArray))
                using (IRedisClient redis = client = prcm.GetClient())
                {
                    // The last four characters are parsed as a number; for example, a waybill
                    // ending in 0500 gives 500. Fewer than four characters or any non-digit makes
                    // this throw, which ends in the outer catch and returns false.
                    int waybillNoCount = Convert.ToInt32(waybillNo.Substring(Convert.ToInt32(waybillNo.Length - 4), 4));
                   
                        #region
                        // For a waybill length other than 10 or 12, GetWayBillKey returns an empty
                        // string, and that key is looked up as it is.
                        if (redis.ContainsKey(GetWayBillKey(waybillNo)) == true)
                        {
                            HashSet<string> IList = redis.GetAllItemsFromSet(GetWayBillKey(waybillNo));
                            foreach (var second in IList)
                            {
                                // A malformed record, such as one with too few fields or
                                // non-numeric bounds, is skipped by the empty catch, so one bad
                                // entry does not stop the scan.
                                try
                                {
                                    #region
                                    // Each set member is a comma-separated record. Fields 0 and 1
                                    // are range bounds, field 2 is compared with stationCode and
                                    // field 4 is a type name. Both bounds are exclusive: with
                                    // waybillNoCount 500, "100,900,S1,x,BRANCH" matches for
                                    // station S1, but "500,900,S1,x,BRANCH" does not.
                                    string[] list = second.Split(',');
                                    if (Convert.ToInt32(list[0]) < waybillNoCount && waybillNoCount < Convert.ToInt32(list[1]))
                                    {
                                        // Only the three listed types can produce a match. Records
                                        // of any other type are ignored, and a station mismatch
                                        // moves on to the next member.
                                        switch (list[4])
                                        {
                                            case "BRANCH":
                                            case "TRANSFER_CENTER":
                                            case "SUB_DEPARTMENT":
                                                {
                                                    if (stationCode == list[2])
                                                    {
                                                        return true;
                                                    }
                                                    break;
                                                }

                                        }
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {

                                }
                            }

                        }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    client.Dispose();
                }
                ex.HandleException("WCF");
                return false;
            }
            // Reached when the key is missing or when no record matches.
            return false;


        }
        /// <summary>
        /// 根据运单号获取Key
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public string GetWayBillKey(string waybillNo)
        {
            // The key is a prefix of the waybill. A 10-character number gives 5 characters when it
            // starts with "DD" or "8" and 6 otherwise, and a 12-character number gives 7 or 8 by
            // the same rule. For example, DD12345678 gives DD123 and 123456789012 gives 12345678.
            // Any other length gives an empty string.
            string WaybillKey = "";
            if (waybillNo.Length == 10)
            {
                if (waybillNo.Substring(0, 2) == "DD" || waybillNo.Substring(0, 1) == "8")
                {
                    WaybillKey = waybillNo.Substring(0, 5);
                }
                else
                {
                    WaybillKey = waybillNo.Substring(0, 6);
                }
            }
            else if (waybillNo.Length == 12)
            {

                if (waybillNo.Substring(0, 2) == "DD" || waybillNo.Substring(0, 1) == "8")
                {
                    WaybillKey = waybillNo.Substring(0, 7);
                }
                else
                {
                    WaybillKey = waybillNo.Substring(0, 8);
                }
            }
            return WaybillKey;
        }

        /// <summary>
        /// 判断运单是否已经存在
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        public int WaybillNoIsInput(string waybillno)
        {
            try
            {
                #region 辅助导出
                System.Diagnostics.Stopwatch stopWatch1 = new System.Diagnostics.Stopwatch();
                stopWatch1.Start();
                #endregion

                // This follows the same timing and error pattern as WayBillStatus: the DAO result
                // is returned on success, and 0 after HandleException.
                int result = CalderenExpDao.WaybillNoIsInputs(waybillno);

                #region 记录监控日志
                stopWatch1.Stop();
                Logger.Write("金刚判断是否已录单耗时" + stopWatch1.ElapsedMilliseconds, "Monitor");
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                ex.HandleException("WCF");
                return 0;
            }

        }

    }
}
