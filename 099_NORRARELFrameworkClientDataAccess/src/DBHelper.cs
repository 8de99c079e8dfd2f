/*
 * Builds one page of a SELECT as plain text for either LIMIT-style or ROW_NUMBER-style databases.
 * Table, fields, order and condition are pasted in unchanged, so only the page numbers are
 * computed here.
 */
using System;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// 分页 SQL：表名、字段、排序、条件拼成取第 pageIndex 页（从1开始）的语句；条件可带或不带 WHERE，其中的值由调用方以参数传入
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// dbName 为 Sqlite/MySql 时用 limit，否则用 SQL Server 的 ROW_NUMBER()
        /// </summary>
        public static string GetPageSelectSql(string tableName, string selectFields, string stringOrder, string stringWhere, int pageIndex, int pageSize, string dbName = null)
        {
            // A condition given without WHERE gets it added. For example, "Id = @Id" becomes "
            // WHERE Id = @Id", while "where Id=@Id" is kept as is.
            string where = string.IsNullOrWhiteSpace(stringWhere) ? "" : " " + stringWhere.Trim();
            if (where != "" && !where.TrimStart().StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase))
                where = " WHERE" + where;
            string order = string.IsNullOrWhiteSpace(stringOrder) ? "" : " ORDER BY " + stringOrder;
            // Page numbers below 1 are clamped to 1. pageIndex 3 with pageSize 20 gives begin 40.
            int begin = (Math.Max(pageIndex, 1) - 1) * pageSize;
            // With begin 40 this emits LIMIT 40,20, meaning skip 40 rows and take 20.
            if (string.Equals(dbName, "Sqlite", StringComparison.OrdinalIgnoreCase) || string.Equals(dbName, "MySql", StringComparison.OrdinalIgnoreCase))
                return string.Format("SELECT {0} FROM {1}{2}{3} LIMIT {4},{5}", selectFields, tableName, where, order, begin, pageSize);
            // ROW_NUMBER needs an ORDER BY inside OVER, so ORDER BY (SELECT 0) stands in when none
            // is given. Begin 40 gives rows 41 to 60. The outer SELECT * also returns the
            // RowNumber column.
            return string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER ({0}) AS RowNumber, {1} FROM {2}{3}) PageTable WHERE RowNumber BETWEEN {4} AND {5}",
                order == "" ? "ORDER BY (SELECT 0)" : order.Trim(), selectFields, tableName, where, begin + 1, begin + pageSize);
        }
    }
}
