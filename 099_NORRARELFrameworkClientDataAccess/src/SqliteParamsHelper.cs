/*
 * Turns ParameterInfo lists into Dapper DynamicParameters, so the connection extensions here can
 * accept List<ParameterInfo> and forward to Dapper's SqlMapper or DbConnectionExtensions. Each
 * extension converts its list first and then calls the matching Dapper-style method with the same
 * SQL, so callers need not build Dapper parameters by hand.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using Dapper.Data;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// ParameterInfo 列表转为 Dapper 参数
    /// </summary>
    public static class SqliteParamsHelper
    {
        public static DynamicParameters ChangeDynamicParameters(this List<ParameterInfo> parameterInfos)
        {
            // A null list yields an empty parameter set, so SQL without parameters still runs.
            DynamicParameters parameters = new DynamicParameters();
            if (parameterInfos != null)
            {
                // Each entry is added by name. Dapper keys parameters by name, so a repeated name
                // leaves only the later value.
                foreach (ParameterInfo parameter in parameterInfos)
                    parameters.Add(parameter.Name, parameter.Value);
            }
            return parameters;
        }

        /// <summary>
        /// 已是 Dapper 参数时原样返回
        /// </summary>
        public static DynamicParameters ChangeDynamicParameters(this DynamicParameters parameters)
        {
            // Returns the same instance, not a copy, so either parameter type can be passed
            // through the same call.
            return parameters;
        }

        public static DynamicParameters ChangeDynamicParameters(this ParameterInfo parameterInfo)
        {
            // A null parameterInfo throws NullReferenceException when the loop reads its Name.
            return new List<ParameterInfo> { parameterInfo }.ChangeDynamicParameters();
        }
    }

    /// <summary>
    /// 以 ParameterInfo 列表为参数的连接扩展
    /// </summary>
    public static class ParameterInfoConnectionExtensions
    {
        public static DataTable ExecuteDataTable(this IDbConnection cnn, string sql, List<ParameterInfo> parameterInfos)
        {
            return DbConnectionExtensions.ExecuteDataTable(cnn, sql, parameterInfos.ChangeDynamicParameters());
        }

        public static T ExecuteScalar<T>(this IDbConnection cnn, string sql, List<ParameterInfo> parameterInfos)
        {
            // Dapper's ExecuteScalar returns the first column of the first row, converted to T.
            return SqlMapper.ExecuteScalar<T>(cnn, sql, parameterInfos.ChangeDynamicParameters());
        }

        public static object ExecuteScalar(this IDbConnection cnn, string sql, List<ParameterInfo> parameterInfos)
        {
            return SqlMapper.ExecuteScalar(cnn, sql, parameterInfos.ChangeDynamicParameters());
        }

        /// <summary>
        /// The optional transaction must belong to cnn. It is forwarded to Dapper unchanged.
        /// </summary>
        public static int Execute(this IDbConnection cnn, string sql, List<ParameterInfo> parameterInfos, IDbTransaction transaction = null)
        {
            return SqlMapper.Execute(cnn, sql, parameterInfos.ChangeDynamicParameters(), transaction);
        }
    }
}
