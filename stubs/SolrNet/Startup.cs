// Stand-in for the SolrNet library, written for this project: Startup.Init registers the Solr core address of a document type.
using System;
using System.Collections.Generic;

namespace SolrNet
{
    public static class Startup
    {
        private static readonly Dictionary<Type, string> servers = new Dictionary<Type, string>();

        /// <summary>Registers the core address for documents of type T.</summary>
        public static void Init<T>(string serverURL)
        {
            lock (servers)
            {
                servers[typeof(T)] = serverURL;
            }
        }

        /// <summary>The core address registered for T, or null.</summary>
        public static string GetServerUrl<T>()
        {
            lock (servers)
            {
                string url;
                return servers.TryGetValue(typeof(T), out url) ? url : null;
            }
        }
    }
}
