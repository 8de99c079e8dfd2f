/*
 * Answers, for one waybill number, whether the order store holds it as an online or an offline
 * shipped order, by forwarding to a DAO that the factory builds for the "JGOrd" source. Both
 * methods time the DAO call and log the elapsed milliseconds under "Monitor". Both hand any
 * exception to ExceptionHelper and then return 0.
 */
using System;
using System.Diagnostics;
using C5.ExpImage.Service.Contract.IService;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class CalderenOrdService : ICalderenOrdService
    {
        protected ICalderenOrderDao CalderenExpDao { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CalderenOrdService() {
            CalderenExpDao = DaoObjectFactory.Instance.CreateDao<ICalderenOrderDao, CalderenOrderDao>("JGOrd");
        }

        #region 判断该运单在线上订单是否发货
        /// <summary>
        /// 判断该运单在线上订单是否发货
        /// </summary>
        /// <param name="waybillno">运单号</param>
        /// <returns>1 有 0 无</returns>
        public int WaybillNoIsInOrder(string waybillno)
        {
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                // The DAO's value is returned unchanged. The timing line is logged only on
                // success, because an exception jumps to the catch before Stop and Logger.Write
                // run.
                var result = CalderenExpDao.WaybillNoIsInOrder(waybillno);
                stopWatch.Stop();
                Logger.Write("金刚判断线上订单耗时" + stopWatch.ElapsedMilliseconds, "Monitor");
                return result;
            }
            catch (Exception exception)
            {
              
                ExceptionHelper.HandleException(exception, "WCF");
                // A failed lookup returns 0, the same value as "not present", so to callers a
                // failure reads as absent.
                return 0;
            }
        }
        #endregion


        #region 判断该运单在线下订单是否发货
        /// <summary>
        /// 判断该运单在线下订单是否发货
        /// </summary>
        /// <param name="waybillno">运单号</param>
        /// <returns>1 有 0 无</returns>
        public int WaybillNoIsInOrderOffline(string waybillno)
        {
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                // Same flow as the online check: only the DAO statement and the log text differ.
                var result = CalderenExpDao.WaybillNoIsInOrderOffline(waybillno);
                stopWatch.Stop();
                Logger.Write("金刚判断线下订单耗时" + stopWatch.ElapsedMilliseconds, "Monitor");
                return result;
            }
            catch (Exception exception)
            {

                ExceptionHelper.HandleException(exception, "WCF");
                return 0;
            }
        }
        #endregion
    }
}
