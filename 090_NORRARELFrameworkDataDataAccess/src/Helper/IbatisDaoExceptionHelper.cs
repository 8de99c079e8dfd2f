/*
 * Builds a debugging string for a failed iBATIS statement: the statement id plus the SQL it would
 * prepare for the given parameter object, or the id plus the error message when that SQL cannot be
 * produced.
 */
using System;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.MappedStatements;
using IBatisNet.DataMapper.Scope;

namespace NORRAREL.Framework.Data.Helper
{
    /// <summary>
    /// iBATIS 语句出错时的调试信息
    /// </summary>
    public static class IbatisDaoExceptionHelper
    {
        /// <summary>
        /// 语句名和以 parameterObject 为参数时生成的 SQL；语句不存在时只返回语句名
        /// </summary>
        public static string GetStatementDetail(ISqlMapper mapper, string statementId, object parameterObject)
        {
            try
            {
                IMappedStatement statement = mapper.GetMappedStatement(statementId);
                RequestScope request = statement.Statement.Sql.GetRequestScope(statement, parameterObject, mapper.LocalSession);
                return "statement: " + statementId + Environment.NewLine + "sql: " + request.PreparedSql;
            }
            catch (Exception e)
            {
                // Any failure lands here, such as an unknown statement id or a parameter object
                // that does not fit, so the caller gets text instead of an exception.
                return "statement: " + statementId + " (" + e.Message + ")";
            }
        }
    }
}
