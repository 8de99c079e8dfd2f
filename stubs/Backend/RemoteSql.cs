// Stand-in for the company's remote data-access service (not its code): it runs no SQL and keeps no data; a query
// answers an empty table with the columns its select list names ("*" from one table: the table's columns in the
// project's schema, 111's Database/schema.sql copied beside as Backend.schema.sql), a change answers 0 rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.DataAccess;

namespace Backend
{
    public class RemoteSql : IDataAccessService
    {
        public DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            DataSet dataSet = new DataSet();
            string[] names = tableNames != null && tableNames.Length > 0 ? tableNames : new[] { "Table" };
            foreach (string name in names)
                dataSet.Tables.Add(EmptyTable(sql, name));
            return dataSet;
        }

        public int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            return 0;
        }

        public int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet)
        {
            return 0;
        }

        public DataSet FillSchema(string sql, string dbName, CommandType commandType)
        {
            return ExecuteDataset(sql, dbName, null, commandType, 0, null);
        }

        public PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            // the select list comes with or without its SELECT
            string fields = pageCriterion.SelectFiels ?? "*";
            string sql = (Regex.IsMatch(fields, @"^\s*select\s", RegexOptions.IgnoreCase) ? fields : "SELECT " + fields) + " FROM " + pageCriterion.TableName;
            return new PageData { DataBody = ExecuteDataset(sql, dbName, null, commandType, commandTimeout, parameters), Total = 0 };
        }

        public int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans)
        {
            return 0;
        }

        /// <summary>
        /// An empty table with the columns of the query's select list: an item's alias, else its last name
        /// (t.NAME → NAME); "*" from one table the schema knows gives its columns, other "*" and stored procedures none.
        /// </summary>
        public static DataTable EmptyTable(string sql, string name)
        {
            DataTable table = new DataTable(name);
            Match select = Regex.Match(sql ?? "", @"^\s*select\s+(?:distinct\s+)?(?:top\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success)
                return table;
            Match star = Regex.Match(sql.Substring(select.Length), @"^\*\s+from\s+(?:\w+\.)?(\w+)(?:\s+(?:where|order)\b.*)?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] columns;
            if (star.Success && schema.Value.TryGetValue(star.Groups[1].Value, out columns))
            {
                foreach (string column in columns)
                    table.Columns.Add(column);
                return table;
            }
            foreach (string item in SelectList(sql.Substring(select.Length)))
            {
                Match column = Regex.Match(item.Trim(), @"(?:\bas\s+)?[""\[`]?(\w+)[""\]`]?$", RegexOptions.IgnoreCase);
                if (column.Success && !table.Columns.Contains(column.Groups[1].Value))
                    table.Columns.Add(column.Groups[1].Value);
            }
            return table;
        }

        /// <summary>
        /// The columns of each table of Backend.schema.sql (CREATE TABLE [IF NOT EXISTS] NAME (COLUMN TYPE ..., ...);)
        /// </summary>
        private static readonly Lazy<Dictionary<string, string[]>> schema = new Lazy<Dictionary<string, string[]>>(() =>
        {
            Dictionary<string, string[]> tables = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.schema.sql");
            if (!File.Exists(file))
                return tables;
            foreach (Match create in Regex.Matches(File.ReadAllText(file), @"CREATE\s+TABLE\s+(?:IF\s+NOT\s+EXISTS\s+)?(\w+)\s*\((.*?)\);",
                RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                tables[create.Groups[1].Value] = SelectList(create.Groups[2].Value).Select(item => item.Trim().Split(' ', '\n', '\t')[0])
                    .Where(column => column.Length > 0 && !Regex.IsMatch(column, "^(PRIMARY|UNIQUE|FOREIGN|CONSTRAINT|CHECK)$", RegexOptions.IgnoreCase))
                    .ToArray();
            }
            return tables;
        });

        /// <summary>
        /// The items of a select list: commas outside brackets, up to the FROM outside brackets
        /// </summary>
        private static IEnumerable<string> SelectList(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(')
                    depth++;
                else if (text[i] == ')')
                    depth--;
                else if (depth == 0 && (text[i] == ',' || Regex.IsMatch(text.Substring(i, Math.Min(6, text.Length - i)), @"^\sfrom\s", RegexOptions.IgnoreCase)))
                {
                    yield return text.Substring(start, i - start);
                    if (text[i] != ',')
                        yield break;
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }
    }
}
