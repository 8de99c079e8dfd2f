// Stand-in for IBatisNet.Common written for this project: data sources and providers, errors, logging, path and member helpers.
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace IBatisNet.Common
{
    /// <summary>An ADO.NET provider chosen by name: makes connections and names parameters.</summary>
    public interface IDbProvider
    {
        string Name { get; }

        /// <summary>The marker written before a parameter name in SQL ("@", or ":" for Oracle).</summary>
        string ParameterPrefix { get; }

        IDbConnection CreateConnection();
    }

    public interface IDataSource
    {
        string Name { get; }

        string ConnectionString { get; }

        IDbProvider DbProvider { get; }
    }

    public class DataSource : IDataSource
    {
        public DataSource(string name, string connectionString, IDbProvider provider)
        {
            Name = name;
            ConnectionString = connectionString;
            DbProvider = provider;
        }

        public string Name { get; private set; }

        public string ConnectionString { get; private set; }

        public IDbProvider DbProvider { get; private set; }
    }

    /// <summary>
    /// Provider by its name in the configuration: names holding "sqlite", "sqlServer"/"SqlClient",
    /// "MySql" or "oracle" select those clients; connectionClass ("Type, Assembly") names any other.
    /// </summary>
    public class DbProvider : IDbProvider
    {
        private readonly Type connectionType;

        /// <summary>
        /// The connection class is chosen from substrings of the name in this stub, unlike
        /// iBATIS.NET, which looks the provider up by name in providers.config.
        /// </summary>
        public DbProvider(string name, string connectionClass)
        {
            Name = name;
            string lower = (name ?? "").ToLowerInvariant();
            if (string.IsNullOrEmpty(connectionClass))
            {
                if (lower.Contains("sqlite"))
                    connectionClass = "System.Data.SQLite.SQLiteConnection, System.Data.SQLite";
                else if (lower.Contains("sqlserver") || lower.Contains("sqlclient"))
                    connectionClass = "System.Data.SqlClient.SqlConnection, System.Data";
                else if (lower.Contains("mysql"))
                    connectionClass = "MySql.Data.MySqlClient.MySqlConnection, MySql.Data";
                else if (lower.Contains("oracle"))
                    connectionClass = "Oracle.DataAccess.Client.OracleConnection, Oracle.DataAccess";
                else
                    throw new IBatisNet.Common.Exceptions.IBatisNetException("Unknown provider '" + name + "': give it a connectionClass");
            }
            connectionType = Type.GetType(connectionClass, true);
            // The prefix follows from the name alone in this stub, while iBATIS.NET takes each
            // provider's parameterPrefix from providers.config.
            ParameterPrefix = lower.Contains("oracle") ? ":" : "@";
        }

        public string Name { get; private set; }

        public string ParameterPrefix { get; private set; }

        public IDbConnection CreateConnection()
        {
            return (IDbConnection)Activator.CreateInstance(connectionType);
        }
    }
}

namespace IBatisNet.Common.Exceptions
{
    [Serializable]
    public class IBatisNetException : Exception
    {
        public IBatisNetException(string message) : base(message) { }

        public IBatisNetException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace IBatisNet.Common.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }

        void Debug(object message);
    }

    /// <summary>
    /// Loggers write to System.Diagnostics.Trace; debug output is on when the switch "IBatisNet"
    /// is enabled in the configuration (system.diagnostics/switches).
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// Logging goes only to Trace under this switch in this stub, unlike iBATIS.NET, whose
        /// LogManager uses the logger adapter named in its logging configuration section.
        /// </summary>
        private static readonly BooleanSwitch DebugSwitch = new BooleanSwitch("IBatisNet", "IBatisNet debug log");

        public static ILog GetLogger(Type type)
        {
            return new TraceLog(type.FullName);
        }

        private sealed class TraceLog : ILog
        {
            private readonly string name;

            public TraceLog(string name)
            {
                this.name = name;
            }

            public bool IsDebugEnabled
            {
                get { return DebugSwitch.Enabled; }
            }

            public void Debug(object message)
            {
                if (DebugSwitch.Enabled)
                    Trace.WriteLine(message, name);
            }
        }
    }
}

namespace IBatisNet.Common.Utilities
{
    /// <summary>Finds configuration files and embedded resources.</summary>
    public static class Resources
    {
        /// <summary>A relative path is taken from baseDirectory, else from the application folder.</summary>
        public static string GetFullPath(string path, string baseDirectory)
        {
            if (Path.IsPathRooted(path))
                return path;
            return Path.GetFullPath(Path.Combine(baseDirectory ?? AppDomain.CurrentDomain.BaseDirectory, path));
        }

        /// <summary>Opens "Resource.Name, Assembly" as a stream.</summary>
        public static Stream GetEmbeddedResource(string resource)
        {
            string[] parts = resource.Split(',');
            Assembly assembly = Assembly.Load(parts[1].Trim());
            Stream stream = assembly.GetManifestResourceStream(parts[0].Trim());
            if (stream == null)
                throw new IBatisNet.Common.Exceptions.IBatisNetException("Embedded resource not found: " + resource);
            return stream;
        }
    }
}

namespace IBatisNet.Common.Utilities.Objects.Members
{
    /// <summary>Reads one member path ("A.B", "List[2].C") of an object.</summary>
    public interface IGetAccessor
    {
        string Name { get; }

        Type MemberType { get; }

        object Get(object target);
    }

    /// <summary>
    /// Reads values by path: dictionaries by key, objects by property name (case ignored), lists by
    /// [index]. A simple value (number, string, date...) is its own value for any name.
    /// </summary>
    public static class ObjectProbe
    {
        public static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan)
                || type == typeof(DateTimeOffset) || type == typeof(byte[]);
        }

        public static bool HasMember(object target, string path)
        {
            if (target == null) return false;
            if (IsSimpleType(target.GetType())) return true;
            try
            {
                GetValue(target, path, true);
                return true;
            }
            catch (MissingMemberException)
            {
                return false;
            }
        }

        public static object GetValue(object target, string path)
        {
            return GetValue(target, path, false);
        }

        private static object GetValue(object target, string path, bool strict)
        {
            if (target == null || string.IsNullOrEmpty(path))
                return target;
            if (IsSimpleType(target.GetType()) && path.IndexOf('[') < 0)
                return target;

            object current = target;
            foreach (string segment in path.Split('.'))
            {
                string name = segment;
                int bracket = name.IndexOf('[');
                string index = null;
                if (bracket >= 0)
                {
                    index = name.Substring(bracket + 1, name.IndexOf(']') - bracket - 1);
                    name = name.Substring(0, bracket);
                }
                if (name.Length > 0)
                    current = ReadMember(current, name);
                if (index != null && current != null)
                    current = ((IList)current)[int.Parse(index, CultureInfo.InvariantCulture)];
                if (current == null)
                    return null;
            }
            return current;
        }

        private static object ReadMember(object target, string name)
        {
            IDictionary dictionary = target as IDictionary;
            if (dictionary != null)
                return dictionary.Contains(name) ? dictionary[name] : null;

            PropertyInfo property = target.GetType().GetProperty(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null)
                return property.GetValue(target, null);
            FieldInfo field = target.GetType().GetField(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (field != null)
                return field.GetValue(target);
            throw new MissingMemberException(target.GetType().FullName, name);
        }

        /// <summary>The type of the value at path on objects of type type (object when it can't be known).</summary>
        public static Type GetMemberType(Type type, string path)
        {
            foreach (string segment in path.Split('.'))
            {
                PropertyInfo property = type == null ? null : type.GetProperty(segment.Split('[')[0],
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null) return typeof(object);
                type = property.PropertyType;
            }
            return type;
        }
    }

    /// <summary>Accessor of one path, for a known parameter class.</summary>
    public class PathAccessor : IGetAccessor
    {
        public PathAccessor(string name, Type memberType)
        {
            Name = name;
            MemberType = memberType ?? typeof(object);
        }

        public string Name { get; private set; }

        public Type MemberType { get; private set; }

        public object Get(object target)
        {
            return ObjectProbe.GetValue(target, Name);
        }
    }
}
