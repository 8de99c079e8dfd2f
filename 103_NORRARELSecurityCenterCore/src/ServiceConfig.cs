/*
 * Supplies the security center's address list. EndpointSettings names a service in ServiceConfigs
 * and, on each GetString call, splits that service's configured address on semicolons and returns
 * one entry.
 */
using System;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 安全中心服务配置
    /// </summary>
    public static class ServiceConfig
    {
        /// <summary>
        /// 安全中心在 ServiceConfigs 中的名称
        /// </summary>
        public const string SECURITY_CENTER_SERVICE = "SecurityCenter";

        /// <summary>
        /// Built once with only the name; the file is read later, on the first GetString.
        /// </summary>
        private static readonly EndpointSettings endpointSettings = new EndpointSettings(SECURITY_CENTER_SERVICE);

        /// <summary>
        /// 安全中心地址（多个地址以分号分隔，0 为主地址）
        /// </summary>
        public static EndpointSettings EndpointSettings
        {
            get { return endpointSettings; }
        }
    }

    /// <summary>
    /// 一个服务的地址列表
    /// </summary>
    public class EndpointSettings
    {
        private readonly string serviceName;

        public EndpointSettings(string serviceName)
        {
            this.serviceName = serviceName;
        }

        /// <summary>
        /// 取第 index 个地址
        /// </summary>
        public string GetString(int index)
        {
            ServiceElement element = ServiceConfigs.GetServiceElement(serviceName);
            if (element == null || string.IsNullOrEmpty(element.ServiceAddress))
                throw new InvalidOperationException("未配置服务地址：" + serviceName);

            // Empty segments are dropped and each result is trimmed: "A;; B" gives index 0 as "A"
            // and index 1 as "B".
            string[] addresses = element.ServiceAddress.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // An index past the last address throws IndexOutOfRangeException.
            return addresses[index].Trim();
        }
    }
}
