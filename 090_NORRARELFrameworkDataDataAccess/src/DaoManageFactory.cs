/*
 * Configures the iBATIS DAO managers once per AppDomain and hands out DaoManager instances by
 * context name. It also holds one shared Spring GenericApplicationContext that is built on first
 * request. Both factories serialize access with their own lock. Configuration must run before
 * DaoManager.GetInstance, so both CreateInstance overloads call Configure first.
 */
using System;
using System.Configuration;
using IBatisNet.DataAccess;
using IBatisNet.DataAccess.Configuration;

namespace NORRAREL.Framework.Data.DataAccess
{
    /// <summary>
    /// 描述：iBATIS 数据访问管理器工厂。首次使用时读取 appSettings["DaoConfig"] 指定的 dao.config
    /// （默认为程序目录下的 dao.config，没有该文件时不配置数据源），每个 context 为一个数据源。
    /// </summary>
    public static class DaoManageFactory
    {
        private static readonly object syncRoot = new object();
        private static bool configured;

        /// <summary>
        /// 默认数据源的管理器，没有配置时返回 null
        /// </summary>
        public static IDaoManager CreateInstance()
        {
            Configure();
            return DaoManager.GetInstance();
        }

        /// <summary>
        /// 指定数据源（dao.config 中 context 的 id）的管理器，没有配置时返回 null
        /// </summary>
        public static IDaoManager CreateInstance(string contextName)
        {
            Configure();
            return DaoManager.GetInstance(contextName);
        }

        private static void Configure()
        {
            lock (syncRoot)
            {
                // After the first call, configuration is never retried, whether or not a config
                // file was found; a dao.config added later is not read while the AppDomain lives.
                if (configured)
                    return;
                // The DaoConfig setting replaces the default file name dao.config; when the file
                // is absent, no data source is configured and GetInstance has nothing to return.
                string file = IBatisNet.Common.Utilities.Resources.GetFullPath(ConfigurationManager.AppSettings["DaoConfig"] ?? "dao.config", null);
                if (System.IO.File.Exists(file))
                    new DomDaoManagerBuilder().Configure(file);
                configured = true;
            }
        }
    }

    /// <summary>
    /// 共享的 Spring 上下文
    /// </summary>
    public static class SpringContextFactory
    {
        private static readonly object syncRoot = new object();
        private static Spring.Context.Support.GenericApplicationContext context;

        public static Spring.Context.Support.GenericApplicationContext CreateGenericApplicationContext()
        {
            lock (syncRoot)
            {
                // Built on the first request and then reused by every caller until
                // ResetGenericApplicationContext clears it.
                return context ?? (context = new Spring.Context.Support.GenericApplicationContext());
            }
        }

        public static void ResetGenericApplicationContext()
        {
            lock (syncRoot)
            {
                // Only the reference is dropped, so the next request builds a new context while
                // earlier holders keep the old one.
                context = null;
            }
        }
    }
}
