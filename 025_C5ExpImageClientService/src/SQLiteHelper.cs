/*
 * Wraps a single local SQLite database file. Despite its name, ConnectionString holds the file
 * path, and CreateSqLiteConnection turns it into "Data Source=<path>". Each execute method opens
 * its own connection, runs a command built by CreateCommand and then closes it. There are two
 * exceptions: the transaction overload reuses the transaction's connection and leaves it open, and
 * ExecuteReader hands its connection to the reader. GetDataTable reads the whole result into a
 * DataTable, so callers never hold a connection. Creating and deleting act directly on the file.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 本地 SQLite 数据库文件的访问帮助类：一个实例对应一个数据库文件，每次执行自行打开和关闭连接
    /// </summary>
    public class SQLiteHelper : IDisposable
    {
        /// <summary>
        /// 数据库文件的完整路径
        /// </summary>
        public string ConnectionString { get; private set; }

        public SQLiteHelper(string path, string fileName)
        {
            // Backslashes become the platform separator: on Unix, path "data\local" with file
            // "a.db" gives "data/local/a.db", and on Windows nothing changes.
            ConnectionString = Path.Combine(path.Replace('\\', Path.DirectorySeparatorChar), fileName);
        }

        /// <summary>
        /// 数据库文件是否存在
        /// </summary>
        public bool ExistsDatabase()
        {
            return File.Exists(ConnectionString);
        }

        /// <summary>
        /// 创建数据库文件（已存在时不动）
        /// </summary>
        public void CreateDataBase()
        {
            string dir = Path.GetDirectoryName(ConnectionString);
            // GetDirectoryName returns an empty string for a bare file name, and in that case no
            // directory is created.
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (!ExistsDatabase())
            {
                // File.Create returns an open stream, and disposing it releases the handle. SQLite
                // treats the resulting zero-length file as an empty database.
                File.Create(ConnectionString).Dispose();
            }
        }

        /// <summary>
        /// 删除数据库文件
        /// </summary>
        public void DeleteDataBase()
        {
            if (ExistsDatabase())
            {
                File.Delete(ConnectionString);
            }
        }

        /// <summary>
        /// 创建（未打开的）数据库连接
        /// </summary>
        public SQLiteConnection CreateSqLiteConnection()
        {
            return new SQLiteConnection("Data Source=" + ConnectionString);
        }

        /// <summary>
        /// This method opens and closes its own connection on every call; because of params, a
        /// query without parameters can omit them.
        /// </summary>
        public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = CreateSqLiteConnection())
            {
                connection.Open();
                return CreateCommand(connection, null, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在给定事务（及其连接）中执行
        /// </summary>
        public int ExecuteNonQuery(SQLiteTransaction transaction, string sql, SQLiteParameter[] parameters)
        {
            // The caller owns both the transaction and its connection. Nothing is opened, closed,
            // committed or rolled back here.
            return CreateCommand((SQLiteConnection)transaction.Connection, transaction, sql, parameters).ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = CreateSqLiteConnection())
            {
                connection.Open();
                return CreateCommand(connection, null, sql, parameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// 读取器关闭时连接随之关闭
        /// </summary>
        public SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection connection = CreateSqLiteConnection();
            connection.Open();
            // If building or running the command throws, no reader owns the connection yet, so it
            // is closed here before rethrowing.
            try
            {
                return CreateCommand(connection, null, sql, parameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// 查询结果填充为DataTable
        /// </summary>
        public DataTable GetDataTable(string sql, params SQLiteParameter[] parameters)
        {
            // Disposing the reader also closes the connection, because it was opened with
            // CommandBehavior.CloseConnection.
            using (SQLiteDataReader reader = ExecuteReader(sql, parameters))
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        private static SQLiteCommand CreateCommand(SQLiteConnection connection, SQLiteTransaction transaction, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand command = new SQLiteCommand(sql, connection, transaction);
            // A null parameter array is allowed and produces a command with no parameters;
            // otherwise the given parameter objects are added as they are.
            if (parameters != null)
            {
                foreach (SQLiteParameter parameter in parameters)
                {
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// 连接都在每次执行后关闭，这里没有常驻连接需要释放
        /// </summary>
        public void Dispose()
        {
        }
    }
}
