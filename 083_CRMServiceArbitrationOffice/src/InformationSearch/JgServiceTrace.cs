// 描 述 : 轨迹服务查询（Hessian 调用，返回 json）
using System;
using System.Collections.Generic;
using System.Configuration;
using C5.CRM.Service.Contract.Model;
using hessiancsharp.client;
using Newtonsoft.Json;

namespace C5.CRM.Service.InformationSearch
{
    /// <summary>
    /// 轨迹服务的 Hessian 接口：多个运单号一次查询，结果为 json
    /// </summary>
    public interface ITraceFace
    {
        /// <summary>
        /// display is passed through as an int flag, and numbers holds one waybill number per
        /// element.
        /// </summary>
        string track(int display, string[] numbers);

        string digestInfo(string[] numbers);
    }

    /// <summary>
    /// 查询轨迹服务（appSettings["JgServiceAddress"]）：按运单号返回轨迹、运单摘要；查询失败或没有结果时返回 null
    /// </summary>
    public class JgServiceTrace
    {
        /// <summary>
        /// 查询轨迹，selectWaybillNos 为逗号分隔的运单号
        /// </summary>
        public Dictionary<string, IList<JgServiceTraceResponceInfo>> FindJgTrace(string selectWaybillNos, string display)
        {
            int show;
            // A missing or non-numeric display leaves show at 0.
            int.TryParse(display, out show);
            // Split does not trim, so "A, B" sends " B" with its space. A null string throws
            // inside Find and comes back as null.
            return Find<Dictionary<string, IList<JgServiceTraceResponceInfo>>>(trace => trace.track(show, selectWaybillNos.Split(',')));
        }

        /// <summary>
        /// 查询运单摘要，selectWaybillNos 为逗号分隔的运单号
        /// </summary>
        public Dictionary<string, JgExpWaybillDigestDisplayInfo> FindJgDigestDisplay(string selectWaybillNos)
        {
            return Find<Dictionary<string, JgExpWaybillDigestDisplayInfo>>(trace => trace.digestInfo(selectWaybillNos.Split(',')));
        }

        /// <summary>
        /// Creates a fresh Hessian proxy on every call, runs the query and deserializes the JSON
        /// into T. The ICollection constraint lets it test Count.
        /// </summary>
        private static T Find<T>(Func<ITraceFace, string> call) where T : class, System.Collections.ICollection
        {
            try
            {
                ITraceFace trace = (ITraceFace)new CHessianProxyFactory().Create(typeof(ITraceFace), ConfigurationManager.AppSettings["JgServiceAddress"]);
                T result = JsonConvert.DeserializeObject<T>(call(trace));
                // An empty collection is turned into null, so callers see the same value for an
                // empty result and a failed one.
                return result != null && result.Count > 0 ? result : null;
            }
            catch (Exception ex)
            {
                // Failures are logged with the message only and reported as null rather than
                // thrown.
                NORRAREL.Framework.Core.Logger.Write("轨迹服务查询失败：" + ex.Message);
                return null;
            }
        }
    }
}
