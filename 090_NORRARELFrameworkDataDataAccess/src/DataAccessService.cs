/*
 * Implements IDataAccessService over iBATIS data sources. Each call resolves a DaoManager from
 * dbName and then runs ADO.NET commands through AdoHelper. Single commands join the current
 * thread's session when one exists. ExecuteBatch and UpdateDataset go through InSession, which
 * opens its own session, with a transaction when asked, if none is active. Paging is done in
 * memory over the full query result. UpdateDataset writes a DataSet's changed rows back and can
 * generate INSERT, UPDATE and DELETE text when none is supplied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Client.DataAccess;

namespace NORRAREL.Framework.Data.DataAccess
{
    /// <summary>
    /// 描述：数据访问服务的实现。dbName 为 dao.config 中 context 的 id，空时用构造时的数据源。
    /// </summary>
    public class DataAccessService : IDataAccessService
    {
        /// <summary>
        /// Default data source, used when dbName is empty or names no configured context.
        /// </summary>
        private readonly IDaoManager daoManager;

        /// <summary>
        /// Uses the default context from DaoManageFactory, which is null when no dao.config exists;
        /// in that case GetManager throws on the first call.
        /// </summary>
        public DataAccessService()
            : this(DaoManageFactory.CreateInstance())
        {
        }

        public DataAccessService(IDaoManager daoManager)
        {
            this.daoManager = daoManager;
        }

        private IDaoManager GetManager(string dbName)
        {
            // A dbName that DaoManageFactory cannot resolve falls back to the default manager, and
            // the call throws only when that is null as well. For example, a name missing from
            // dao.config runs against the default source.
            IDaoManager manager = string.IsNullOrEmpty(dbName) ? daoManager : DaoManageFactory.CreateInstance(dbName) ?? daoManager;
            if (manager == null)
                throw new NORRAREL.Framework.Core.IbatisConfigException("找不到指定的数据源配置节: " + (string.IsNullOrEmpty(dbName) ? "default" : dbName));
            return manager;
        }

        public DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            IDaoManager manager = GetManager(dbName);
            return AdoHelper.Run(manager, (connection, transaction) =>
                AdoHelper.Fill(AdoHelper.CreateCommand(manager, connection, transaction, sql, commandType, commandTimeout, parameters), tableNames));
        }

        public int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            IDaoManager manager = GetManager(dbName);
            return AdoHelper.Run(manager, (connection, transaction) =>
            {
                using (IDbCommand command = AdoHelper.CreateCommand(manager, connection, transaction, sql, commandType, commandTimeout, parameters))
                    return command.ExecuteNonQuery();
            });
        }

        public DataSet FillSchema(string sql, string dbName, CommandType commandType)
        {
            IDaoManager manager = GetManager(dbName);
            return AdoHelper.Run(manager, (connection, transaction) =>
            {
                using (IDbCommand command = AdoHelper.CreateCommand(manager, connection, transaction, sql, commandType, 0, null))
                using (IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    DataTable table = new DataTable("Table");
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), reader.GetFieldType(i) ?? typeof(object));
                    DataSet dataSet = new DataSet();
                    dataSet.Tables.Add(table);
                    return dataSet;
                }
            });
        }

        /// <summary>
        /// 分页：总数为 select count(*)，当前页从查询结果中跳过 PageIndex * PageSize 行后取 PageSize 行（PageIndex 从 0 开始）
        /// </summary>
        public PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            // TableName, StringWhere, SelectFiels and StringOrder are joined as given, so
            // StringWhere must carry its own WHERE keyword.
            string from = " FROM " + pageCriterion.TableName + " " + pageCriterion.StringWhere;
            string sql = "SELECT " + (string.IsNullOrEmpty(pageCriterion.SelectFiels) ? "*" : pageCriterion.SelectFiels) + from
                + (string.IsNullOrEmpty(pageCriterion.StringOrder) ? "" : " ORDER BY " + pageCriterion.StringOrder);
            // Every matching row is loaded, and the page is then cut from that result in memory.
            DataSet all = ExecuteDataset(sql, dbName, null, commandType, commandTimeout, parameters);
            // Clone copies the schema without any rows, so the page table has the same columns as
            // the full result.
            DataSet page = all.Clone();
            // For example, PageIndex 2 with PageSize 20 skips 40 rows and takes rows 41 to 60. A
            // negative PageIndex counts as 0, and a PageSize of 0 or less returns every row.
            int skip = Math.Max(pageCriterion.PageIndex, 0) * pageCriterion.PageSize;
            foreach (DataRow row in all.Tables[0].Rows.Cast<DataRow>().Skip(skip).Take(pageCriterion.PageSize > 0 ? pageCriterion.PageSize : int.MaxValue))
                page.Tables[0].ImportRow(row);
            // Total is the row count of the whole result, not of the page.
            return new PageData { DataBody = page, Total = all.Tables[0].Rows.Count };
        }

        /// <summary>
        /// 批量执行，isTrans 为 true 时在一个事务中执行；返回影响的总行数
        /// </summary>
        public int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans)
        {
            IDaoManager manager = GetManager(dbName);
            // Statements run in list order on one connection. In a new session with isTrans true,
            // an exception ends the session without committing the earlier statements.
            return InSession(manager, isTrans, (connection, transaction) =>
            {
                int count = 0;
                foreach (BatchParamInfo update in updates)
                {
                    using (IDbCommand command = AdoHelper.CreateCommand(manager, connection, transaction, update.SqlString, CommandType.Text, 0, update.ParameterList))
                        count += command.ExecuteNonQuery();
                }
                return count;
            });
        }

        /// <summary>
        /// 保存数据集第一张表的变更（一个事务）：先执行 CheckInfos，任一返回大于 0 即数据重复而不保存；
        /// 新增、修改、删除的行分别执行 InsertSql、UpdateSql、DeleteSql，参数按名称取行中同名列的值；
        /// Build 为 true 时未给出的语句按 SelectSql 的表和数据表的列生成，以主键（或 ID 列）定位行。
        /// </summary>
        public int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet)
        {
            IDaoManager manager = GetManager(dbName);
            // Only the first table is saved; any other tables in the DataSet are ignored.
            DataTable table = dataSet.Tables[0];
            return InSession(manager, true, (connection, transaction) =>
            {
                // Every check runs before any row is written. A check that returns no row gives
                // null, which counts as 0 and lets the save go on.
                foreach (BatchParamInfo check in dataAdapterInfo.CheckInfos ?? new List<BatchParamInfo>())
                {
                    using (IDbCommand command = AdoHelper.CreateCommand(manager, connection, transaction, check.SqlString, CommandType.Text, 0, check.ParameterList))
                    {
                        if (Convert.ToInt64(command.ExecuteScalar() ?? 0) > 0)
                            throw new InvalidOperationException("数据重复，不能保存");
                    }
                }
                int count = 0;
                foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
                {
                    string sql;
                    ParameterInfo[] parameters;
                    // Rows that are Unchanged or Detached are skipped.
                    if (row.RowState == DataRowState.Added)
                    {
                        sql = dataAdapterInfo.InsertSql;
                        parameters = dataAdapterInfo.InsertParameters;
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        sql = dataAdapterInfo.UpdateSql;
                        parameters = dataAdapterInfo.UpdateParameters;
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        sql = dataAdapterInfo.DeleteSql;
                        parameters = dataAdapterInfo.DeleteParameters;
                    }
                    else
                    {
                        continue;
                    }
                    // A supplied statement takes precedence. BuildSql runs only when the statement
                    // for this state is empty and Build is set, and its generated parameters
                    // replace any that were given.
                    if (string.IsNullOrEmpty(sql) && dataAdapterInfo.Build)
                        sql = BuildSql(row.RowState, dataAdapterInfo.SelectSql, table, manager.SqlMapper.DataSource.DbProvider.ParameterPrefix, out parameters);
                    // With no statement and no Build, rows in this state are skipped.
                    if (string.IsNullOrEmpty(sql))
                        continue;
                    // Deleted rows have no Current version, so their key values are read from
                    // Original.
                    DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                    // Each parameter takes its value from the row column whose name matches it
                    // without the @, : or ? prefix, so @Name reads row["Name"]. Parameters that
                    // match no column keep their own Value.
                    List<ParameterInfo> values = (parameters ?? new ParameterInfo[0]).Select(p => new ParameterInfo(p.Name,
                        table.Columns.Contains(p.Name.TrimStart('@', ':', '?')) ? row[p.Name.TrimStart('@', ':', '?'), version] : p.Value)).ToList();
                    using (IDbCommand command = AdoHelper.CreateCommand(manager, connection, transaction, sql, CommandType.Text, 0, values))
                        count += command.ExecuteNonQuery();
                }
                // AcceptChanges runs only after every row has succeeded, so a failure leaves the
                // row states as they were.
                dataSet.AcceptChanges();
                return count;
            });
        }

        private static string BuildSql(DataRowState state, string selectSql, DataTable table, string prefix, out ParameterInfo[] parameters)
        {
            // The table name is the first token after FROM in SelectSql, matched
            // case-insensitively. For example, "select * from dbo.Users u" gives dbo.Users.
            // Without a match, the DataTable's own name is used.
            Match match = Regex.Match(selectSql ?? "", @"\bfrom\s+([\w\.\[\]`""]+)", RegexOptions.IgnoreCase);
            string tableName = match.Success ? match.Groups[1].Value : table.TableName;
            // The key columns are the table's PrimaryKey, or failing that any column named ID in
            // any letter case.
            DataColumn[] keys = table.PrimaryKey.Length > 0 ? table.PrimaryKey
                : table.Columns.Cast<DataColumn>().Where(c => string.Equals(c.ColumnName, "ID", StringComparison.OrdinalIgnoreCase)).ToArray();
            List<DataColumn> columns = table.Columns.Cast<DataColumn>().ToList();
            // For example, keys Id and Code with prefix @ give "Id=@Id AND Code=@Code".
            string where = string.Join(" AND ", keys.Select(c => c.ColumnName + "=" + prefix + c.ColumnName));
            string sql;
            List<DataColumn> used;
            if (state == DataRowState.Added)
            {
                // An insert lists every column, key columns included.
                used = columns;
                sql = "INSERT INTO " + tableName + " (" + string.Join(",", columns.Select(c => c.ColumnName)) + ") VALUES ("
                    + string.Join(",", columns.Select(c => prefix + c.ColumnName)) + ")";
            }
            else
            {
                if (keys.Length == 0)
                    throw new InvalidOperationException("表 " + tableName + " 没有主键，不能生成修改或删除语句");
                // An update needs every column, because the keys appear in WHERE and the other
                // columns in SET; a delete needs only the keys.
                used = state == DataRowState.Modified ? columns : keys.ToList();
                sql = state == DataRowState.Modified
                    ? "UPDATE " + tableName + " SET " + string.Join(",", columns.Except(keys).Select(c => c.ColumnName + "=" + prefix + c.ColumnName)) + " WHERE " + where
                    : "DELETE FROM " + tableName + " WHERE " + where;
            }
            // Generated parameters carry only a name and a null value; UpdateDataset then fills
            // them from the row.
            parameters = used.Select(c => new ParameterInfo(prefix + c.ColumnName, null)).ToArray();
            return sql;
        }

        /// <summary>
        /// 在线程的会话中执行；没有会话时开启一个（需要时带事务），结束时提交，出错时回滚
        /// </summary>
        private static T InSession<T>(IDaoManager manager, bool transactional, Func<IDbConnection, IDbTransaction, T> work)
        {
            // Inside a DAO session that is already started, the work joins it through
            // AdoHelper.Run and leaves commit or rollback to whoever opened it.
            if (manager.IsDaoSessionStarted())
                return AdoHelper.Run(manager, work);
            // BeginTransaction is used when transactional; otherwise the session only opens a
            // connection and passes its Transaction to work.
            IDalSession session = transactional ? manager.BeginTransaction() : manager.OpenConnection();
            try
            {
                T result = work(session.Connection, session.Transaction);
                // Complete is reached only when work returns normally, so a thrown exception
                // disposes the session without completing it.
                session.Complete();
                return result;
            }
            finally
            {
                session.Dispose();
            }
        }
    }
}
