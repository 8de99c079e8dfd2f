/*
 * GetServiceElement triggers a single load of the file, under a lock, into a case-insensitive map
 * from service name to ServiceElement. Every later call reuses that cached map, so edits to the
 * file are not picked up until the process restarts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 服务地址配置项
    /// </summary>
    public class ServiceElement
    {
        /// <summary>
        /// 服务名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 服务地址（或配置值）
        /// </summary>
        public string ServiceAddress { get; set; }
    }

    /// <summary>
    /// 服务地址配置：读取程序目录下 config\ServiceConfigs.config。
    /// 以“/”开头的地址接在根节点 baseAddress 之后，改 baseAddress 一处即可把所有服务指向另一台主机。
    /// </summary>
    public static class ServiceConfigs
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        public const string CONFIG_FILE = "config\\ServiceConfigs.config";

        private static readonly object lockHelper = new object();

        /// <summary>
        /// Null until the first load completes; a missing file still caches an empty map, and
        /// BaseAddress then stays null.
        /// </summary>
        private static Dictionary<string, ServiceElement> elements;

        /// <summary>
        /// 服务根地址
        /// </summary>
        public static string BaseAddress { get; private set; }

        /// <summary>
        /// 根据名称取服务配置，未配置的名称返回 null
        /// </summary>
        /// <param name="name">服务名称</param>
        /// <returns></returns>
        public static ServiceElement GetServiceElement(string name)
        {
            ServiceElement element;
            // A null name is looked up as the empty string, so it returns null rather than
            // throwing.
            Load().TryGetValue(name ?? "", out element);
            return element;
        }

        private static Dictionary<string, ServiceElement> Load()
        {
            lock (lockHelper)
            {
                if (elements != null)
                    return elements;

                var result = new Dictionary<string, ServiceElement>(StringComparer.OrdinalIgnoreCase);
                // The path is resolved against the application base directory, not the working
                // directory, with the separator adapted to the running platform.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE.Replace('\\', Path.DirectorySeparatorChar));
                if (File.Exists(path))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(path);
                    // Trailing slashes are removed so joining adds exactly one: baseAddress "h/"
                    // and serviceAddress "/auth" give "h/auth".
                    BaseAddress = (doc.DocumentElement.GetAttribute("baseAddress") ?? "").TrimEnd('/');
                    foreach (XmlElement node in doc.DocumentElement.SelectNodes("service"))
                    {
                        string address = node.GetAttribute("serviceAddress");
                        // A service with no serviceAddress attribute gets an empty string and is
                        // stored as is.
                        if (address.StartsWith("/"))
                            address = BaseAddress + address;
                        // A repeated name overwrites the earlier entry, so the last one in the
                        // file wins.
                        result[node.GetAttribute("name")] = new ServiceElement { Name = node.GetAttribute("name"), ServiceAddress = address };
                    }
                }
                // Assigned only after parsing finishes; if loading throws, elements stays null and
                // the next call tries again.
                elements = result;
                return elements;
            }
        }
    }
}
