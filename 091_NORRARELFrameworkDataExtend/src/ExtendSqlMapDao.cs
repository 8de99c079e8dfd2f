/*
 * Runs one mapped iBATIS statement once for each item of a list as a single batch, choosing the
 * path from the data source's provider name. For SQL Server, the statement's prepared command
 * builds a command for each item; that command is unwrapped from the iBATIS decorator and queued
 * in a SqlBatcher on the session's connection and transaction. For Oracle, one command is built
 * from the first item, and every parameter is bound to an array holding one value per item. Any
 * failure is rethrown, wrapped with the statement's SQL detail.
 */
using IBatisNet.Common.Exceptions;
using IBatisNet.Common.Utilities.Objects.Members;
using IBatisNet.DataAccess.Exceptions;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Commands;
using IBatisNet.DataMapper.Configuration.ParameterMapping;
using IBatisNet.DataMapper.Configuration.Statements;
using IBatisNet.DataMapper.MappedStatements;
using IBatisNet.DataMapper.Scope;
using Oracle.DataAccess.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Helper;

namespace NORRAREL.Framework.Data.Extend
{
    public class ExtendSqlMapDao : BaseSqlMapDao
    {
        /// <summary>
        /// The provider name is lowered and matched by substring, so any name containing
        /// "sqlserver" or "oracle" picks that path. The catch also wraps the unsupported-provider
        /// exception, so callers always get an IBatisNetException with a "sqlTrace" entry in Data.
        /// </summary>
        protected void ExecuteBatch<T>(string statementId, List<T> datas)
        {
            ISqlMapper mapper = GetLocalSqlMap();
            string providerName = mapper.DataSource.DbProvider.Name.ToLower();
            try
            {
                if (providerName.Contains("sqlserver"))
                {
                    ExecuteBatchSqlClient<T>(mapper, statementId, datas, typeof(SqlDataAdapter));
                }
                else if (providerName.Contains("oracle"))
                {
                    ExecuteBatchOracle<T>(mapper, statementId, datas);
                }
                else
                {
                    throw new DataAccessException("the database provider is not supported the batch exec");
                }
            }
            catch (Exception exception)
            {
                string sqlTrace = IbatisDaoExceptionHelper.GetStatementDetail(mapper, statementId, null);
                var wrappedException = new IBatisNetException(("Error executing query '" + statementId) + "' for list.  Cause: " + exception.Message, exception);
                wrappedException.Data.Add("sqlTrace", sqlTrace);
                throw wrappedException;
            }
        }

        /// <summary>
        /// datas must hold at least one item, because datas[0] is used to build the command and its
        /// parameter list.
        /// </summary>
        private void ExecuteBatchOracle<T>(ISqlMapper sqlMap, string statementId, List<T> datas)
        {
            ISqlMapSession session = sqlMap.LocalSession;
            ParameterPropertyCollection parameterPropertyCollection;
            OracleCommand command = GetOracleCommand(sqlMap, statementId, session, datas[0], out parameterPropertyCollection);//使用第一个Entity得到OracleCommand
            // ArrayBindCount tells Oracle that each parameter value is an array of this many
            // elements, so the statement runs once per element in one call.
            command.ArrayBindCount = datas.Count;//批量操作的数量

            //所有列的参数值
            List<ArrayList> paramValuesArray = new List<ArrayList>();
            // Values are gathered per column: with 3 entities and 2 parameters, paramValuesArray
            // ends as 2 lists of 3 values, and list i holds property i read from each entity in
            // order.
            for (int m = 0; m < parameterPropertyCollection.Count; m++)
            {
                paramValuesArray.Add(new ArrayList());
            }

            //生成批量参数值
            foreach (T data in datas)
            {
                for (int i = 0; i < parameterPropertyCollection.Count; i++)
                {
                    paramValuesArray[i].Add(parameterPropertyCollection[i].GetAccessor.Get(data));
                }
            }

            for (int j = 0; j < parameterPropertyCollection.Count; j++)
            {
                // Parameter j is paired with property j by position, so the command's parameters
                // must follow the parameter map's order. Each list becomes an array of that
                // property's member type, replacing the single value set from datas[0].
                command.Parameters[j].Value = paramValuesArray[j].ToArray(parameterPropertyCollection[j].GetAccessor.MemberType);
            }
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Commands run on the session's current connection and transaction, so they share its
        /// commit or rollback.
        /// </summary>
        private void ExecuteBatchSqlClient<T>(ISqlMapper sqlMap, string statementId, List<T> datas, Type dataAdapterType)
        {
            ISqlMapSession session = sqlMap.LocalSession;
            SqlBatcher batcher = new SqlBatcher(dataAdapterType);
            IMappedStatement mappedStatement = sqlMap.GetMappedStatement(statementId);
            IStatement statement = mappedStatement.Statement;
            IPreparedCommand preparedCommand = mappedStatement.PreparedCommand;

            batcher.StartBatch(session.Connection, session.Transaction);
            // One request scope, built from the first item, is reused for every item. Each pass
            // rebuilds the command for item d and queues the provider command that sits beneath
            // the iBATIS wrapper.
            RequestScope requestScope = statement.Sql.GetRequestScope(mappedStatement, datas[0], session);
            foreach (var d in datas)
            {
                preparedCommand.Create(requestScope, session, statement, d);
                batcher.AddToBatch(GetCommand(requestScope.IDbCommand));
            }
            // ExecuteBatch sends all queued commands; EndBatch then clears and disposes the
            // adapter.
            batcher.ExecuteBatch();
            batcher.EndBatch();
        }

        private static OracleCommand GetOracleCommand(ISqlMapper mapper, string statementId, ISqlMapSession session, object data, out ParameterPropertyCollection propertyCollection)
        {
            IMappedStatement mappedStatement = mapper.GetMappedStatement(statementId);

            IStatement statement = mappedStatement.Statement;//获取Sql语句信息
            IPreparedCommand preparedCommand = mappedStatement.PreparedCommand;//单条执行命令
            propertyCollection = statement.ParameterMap.PropertiesList;//参数集合
            RequestScope requestScope = statement.Sql.GetRequestScope(mappedStatement, data, session);
            // Create fills requestScope.IDbCommand with the statement's SQL and parameters for
            // data. The Oracle path keeps only the SQL and the parameter order, because the values
            // are overwritten with arrays afterwards.
            preparedCommand.Create(requestScope, session, statement, data);

            return GetCommandOracle(requestScope.IDbCommand);
        }

        /// <summary>
        /// Reads the private _innerDbCommand field of DbCommandDecorator by reflection to reach the
        /// provider's own command, which the batching and array-binding APIs need.
        /// </summary>
        private static readonly FieldInfo innerCommandField = typeof(DbCommandDecorator).GetField("_innerDbCommand", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// 得到Oracle command
        /// </summary>
        /// <param name="ibatCommand"></param>
        /// <returns></returns>
        private static OracleCommand GetCommandOracle(IDbCommand ibatCommand)
        {
            // The cast throws InvalidCastException when the wrapped command is not an
            // OracleCommand.
            return (OracleCommand)innerCommandField.GetValue(ibatCommand);
        }

        private static IDbCommand GetCommand(IDbCommand ibatCommand)
        {
            return (IDbCommand)innerCommandField.GetValue(ibatCommand);
        }
    }
}
