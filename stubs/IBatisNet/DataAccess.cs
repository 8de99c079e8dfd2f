// Stand-in for IBatisNet.DataAccess written for this project: DAO managers by context, read from a dao.config,
// each with the SqlMapper of its data source; a thread's session is its connection and transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using IBatisNet.Common;
using IBatisNet.Common.Exceptions;
using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;

namespace IBatisNet.Common
{
    /// <summary>The unit of work a DAO manager hands out.</summary>
    public interface IDalSession : IDisposable
    {
        IDbConnection Connection { get; }

        IDbTransaction Transaction { get; }

        void CommitTransaction();

        void RollBackTransaction();

        /// <summary>Marks the work done: Dispose then commits instead of rolling back.</summary>
        void Complete();
    }
}

namespace IBatisNet.DataAccess
{
    /// <summary>The unit of work a DAO manager hands out (the session of IBatisNet.Common).</summary>
    public interface IDalSession : IBatisNet.Common.IDalSession
    {
    }

    public interface IDaoManager
    {
        string Id { get; }

        /// <summary>The mapper of this context's data source and SqlMap files.</summary>
        ISqlMapper SqlMapper { get; }

        bool IsDaoSessionStarted();

        IDalSession OpenConnection();

        void CloseConnection();

        IDalSession BeginTransaction();

        void CommitTransaction();

        void RollBackTransaction();
    }

    /// <summary>One context of a dao.config.</summary>
    public class DaoManager : IDaoManager
    {
        private static readonly Dictionary<string, DaoManager> Managers = new Dictionary<string, DaoManager>();
        private static readonly object Sync = new object();
        private static string defaultId;

        public DaoManager(string id, ISqlMapper sqlMapper)
        {
            Id = id;
            SqlMapper = sqlMapper;
        }

        public string Id { get; private set; }

        public ISqlMapper SqlMapper { get; private set; }

        /// <summary>The context of that id, or null when none is configured.</summary>
        public static IDaoManager GetInstance(string contextName)
        {
            lock (Sync)
            {
                DaoManager manager;
                return Managers.TryGetValue(contextName, out manager) ? manager : null;
            }
        }

        /// <summary>The default context (the one marked default="true", else the first).</summary>
        public static IDaoManager GetInstance()
        {
            lock (Sync)
            {
                return defaultId == null ? null : Managers[defaultId];
            }
        }

        internal static void Register(DaoManager manager, bool isDefault)
        {
            lock (Sync)
            {
                Managers[manager.Id] = manager;
                if (isDefault || defaultId == null)
                    defaultId = manager.Id;
            }
        }

        public bool IsDaoSessionStarted()
        {
            return SqlMapper.IsSessionStarted;
        }

        public IDalSession OpenConnection()
        {
            return (IDalSession)SqlMapper.OpenConnection();
        }

        public void CloseConnection()
        {
            SqlMapper.CloseConnection();
        }

        public IDalSession BeginTransaction()
        {
            return (IDalSession)SqlMapper.BeginTransaction();
        }

        public void CommitTransaction()
        {
            SqlMapper.CommitTransaction();
        }

        public void RollBackTransaction()
        {
            SqlMapper.RollBackTransaction();
        }
    }
}

namespace IBatisNet.DataAccess.Configuration
{
    using IBatisNet.DataAccess;

    /// <summary>
    /// Reads a dao.config and registers a DaoManager per context:
    /// &lt;daoConfig&gt;&lt;context id="CRM" default="true"&gt;
    ///   &lt;database&gt;&lt;provider name="SQLite"/&gt;&lt;dataSource name="CRM" connectionString="..."/&gt;&lt;/database&gt;
    ///   &lt;daoSessionHandler id="SqlMap"&gt;&lt;property name="resource" value="SqlMap.config"/&gt;&lt;/daoSessionHandler&gt;
    /// &lt;/context&gt;&lt;/daoConfig&gt;.
    /// A provider may name its connection class with connectionClass="Type, Assembly".
    /// </summary>
    public class DomDaoManagerBuilder
    {
        public void Configure(string daoConfigFile)
        {
            string path = Resources.GetFullPath(daoConfigFile, null);
            XmlDocument config = new XmlDocument();
            config.Load(path);
            foreach (XmlElement context in config.SelectNodes("//*[local-name()='context']"))
            {
                XmlElement provider = (XmlElement)context.SelectSingleNode(".//*[local-name()='provider']");
                XmlElement dataSource = (XmlElement)context.SelectSingleNode(".//*[local-name()='dataSource']");
                XmlElement sqlMapConfig = (XmlElement)context.SelectSingleNode(".//*[local-name()='daoSessionHandler']/*[local-name()='property']");
                if (provider == null || dataSource == null || sqlMapConfig == null)
                    throw new IBatisNetException("Context '" + context.GetAttribute("id") + "' needs a provider, a dataSource and a daoSessionHandler");

                IDataSource source = new DataSource(dataSource.GetAttribute("name"), dataSource.GetAttribute("connectionString"),
                    new DbProvider(provider.GetAttribute("name"), provider.GetAttribute("connectionClass")));
                string sqlMapFile = Resources.GetFullPath(sqlMapConfig.GetAttribute("value"), Path.GetDirectoryName(path));
                ISqlMapper mapper = new DomSqlMapBuilder().Configure(sqlMapFile, source);
                DaoManager.Register(new DaoManager(context.GetAttribute("id"), mapper), context.GetAttribute("default") == "true");
            }
        }
    }
}

namespace IBatisNet.DataAccess.Exceptions
{
    [Serializable]
    public class DataAccessException : IBatisNetException
    {
        public DataAccessException(string message) : base(message) { }

        public DataAccessException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace IBatisNet.DataAccess.Interfaces
{
    /// <summary>A DAO: it works through its manager.</summary>
    public interface IDao
    {
        IBatisNet.DataAccess.IDaoManager DaoManager { get; }
    }
}
