/*
 * Queries a remote trace service over Hessian and turns its JSON reply into typed objects.
 * FindJgTrace splits a comma-separated string into an array and passes it, with the display value,
 * to NewSendJsonData. NewSendJsonData calls track on a proxy built for the given address and
 * deserializes the returned string with Json.NET. A fresh proxy factory and proxy are created on
 * every call, and no state is kept between calls.
 */
using C5.ExpImage.Service.Contract.Model;
using hessiancsharp.client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using NORRAREL.Framework.Core;
namespace C5.ExpImage.Service.ImageInput
{
    public class JgServiceTrace
    {
        //轨迹返回json方法
        public static T NewSendJsonData<T>(int display, string[] obj, string jgServiceAddress)
        {
            JgServiceTrace js = new JgServiceTrace();
            // If the remote call fails, track throws, so the failure reaches the caller rather
            // than being deserialized as an empty result.
            string aaa = js.track(display, obj, jgServiceAddress);
            // A JSON null reply deserializes to null for reference types.
            return JsonConvert.DeserializeObject<T>(aaa);
        }
        #region hessian类型调用轨迹服务查询
        /// <summary>
        /// 返回数据为json
        /// </summary>
        /// <param name="display"></param>
        /// <param name="numbers"></param>
        /// <returns></returns>
        public string track(int display, string[] numbers, string jgServiceAddress)
        {
            CHessianProxyFactory factory = new CHessianProxyFactory();
            ITraceFace trace = (ITraceFace)factory.Create(typeof(ITraceFace), jgServiceAddress);
            return trace.track(display, numbers);
        }
        #endregion

        /// <summary>
        /// 查询金刚轨迹
        /// </summary>
        /// <param name="selectWaybillNos"></param>
        /// <param name="display"></param>
        /// <returns></returns>
        public Dictionary<string, IList<JgServiceTraceResponceInfo>> FindJgTrace(string selectWaybillNos, string display, string jgServiceAddress)
        {
            try
            {
                // Values are not trimmed, so "A, B" sends " B" with its leading space.
                string[] selectWaybillNo = selectWaybillNos.Split(',');
                //调用轨迹
                Dictionary<string, IList<JgServiceTraceResponceInfo>> result = 
                    JgServiceTrace.NewSendJsonData<Dictionary<string, IList<JgServiceTraceResponceInfo>>>(Convert.ToInt32(display), selectWaybillNo, jgServiceAddress);
                // A null dictionary and an empty one both yield null, so callers need only a null
                // check.
                if (result !=null && result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                // A non-numeric display value, a failed remote call and unreadable JSON all end
                // here, and the method returns null.
                ex.HandleException(PolicyEmnu.SOAP);
            }
            return null;
        }
    }
}
