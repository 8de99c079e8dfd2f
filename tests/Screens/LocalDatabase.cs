/*
 * Reaches the configuration object that ConfigurationManager reads, through its private static
 * configSystem field, and adds a CRM connection string naming a new empty temporary SQLite file.
 * Dispose removes that CRM entry again, so code in this process sees the connection only while an
 * instance lives.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Tests.Screens
{
    /// <summary>
    /// 测试辅助：客户端的本地库（连接 CRM）在用时指向一个新的临时文件，结束时去掉；Config 是本进程读的配置
    /// </summary>
    internal sealed class LocalDatabase : IDisposable
    {
        public readonly Configuration Config;

        public LocalDatabase()
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            Config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("CRM", "Data Source=" + Path.GetTempFileName(), "System.Data.SQLite"));
        }

        public void Dispose()
        {
            Config.ConnectionStrings.ConnectionStrings.Remove("CRM");
        }
    }
}
