// Stand-in for the company's remote data-access service (not its code): it runs no SQL; a query answers a table with
// the columns its select list names ("*" from one table: the table's columns in the project's schema, 111's
// Database/schema.sql copied beside as Backend.schema.sql) and the rows Backend.Data.xml holds for the table it reads
// FROM, a change answers one row changed. Each statement is logged.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.DataAccess;

namespace Backend
{
    public class RemoteSql : IDataAccessService
    {
        public DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            Data.Log(dbName, sql + " " + JsonConvert.SerializeObject(parameters));
            DataSet dataSet = new DataSet();
            string[] names = tableNames != null && tableNames.Length > 0 ? tableNames : new[] { "Table" };
            foreach (string name in names)
                dataSet.Tables.Add(Table(sql, name));
            return dataSet;
        }

        public int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
        {
            Data.Log(dbName, sql + " " + JsonConvert.SerializeObject(parameters));
            return 1;
        }

        public int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet)
        {
            Data.Log(dbName, JsonConvert.SerializeObject(dataSet));
            return 1;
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
            DataSet page = ExecuteDataset(sql, dbName, null, commandType, commandTimeout, parameters);
            return new PageData { DataBody = page, Total = page.Tables[0].Rows.Count };
        }

        public int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans)
        {
            Data.Log(dbName, JsonConvert.SerializeObject(updates));
            return updates.Count;
        }

        /// <summary>
        /// The table of a query: the columns of its select list (an item's alias, else its last name: t.NAME → NAME, else
        /// its text: count(x); "*"
        /// from one table the schema knows gives its columns, other "*" and "N.*" those of the rows) and the rows Backend.Data.xml
        /// holds for the first table it reads FROM (their values under those columns); stored procedures none.
        /// </summary>
        public static DataTable Table(string sql, string name)
        {
            bool star;
            DataTable table = Columns(sql, name, out star);
            XElement entry = Data.Find("table", Regex.Match(sql ?? "", @"\bfrom\s+(?:\[?\w+\]?\.)?\[?(\w+)", RegexOptions.IgnoreCase).Groups[1].Value);
            if (entry == null || !Regex.IsMatch(sql, @"^\s*select\s", RegexOptions.IgnoreCase))
                return table;
            star |= table.Columns.Count == 0;
            foreach (JObject values in Data.Rows(entry))
            {
                foreach (JProperty value in values.Properties())
                {
                    if (star && !table.Columns.Contains(value.Name))
                        table.Columns.Add(value.Name);
                    // typed by the first row, as the database types them: numbers decimal, dates DateTime
                    JTokenType type = value.Value.Type;
                    if (table.Rows.Count == 0 && table.Columns.Contains(value.Name) && type != JTokenType.Null && type != JTokenType.String)
                        table.Columns[value.Name].DataType = type == JTokenType.Integer || type == JTokenType.Float ? typeof(decimal) : ((JValue)value.Value).Value.GetType();
                }
                DataRow row = table.NewRow();
                foreach (JProperty value in values.Properties())
                {
                    if (table.Columns.Contains(value.Name))
                        row[value.Name] = value.Value.Type == JTokenType.Null ? DBNull.Value : ((JValue)value.Value).Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// The columns the select list names; star: it also asks for all of a table's columns (N.*)
        /// </summary>
        private static DataTable Columns(string sql, string name, out bool star)
        {
            star = false;
            DataTable table = new DataTable(name);
            Match select = Regex.Match(sql ?? "", @"^\s*select\s+(?:distinct\s+)?(?:top\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success)
                return table;
            Match all = Regex.Match(sql.Substring(select.Length), @"^\*\s+from\s+(?:\w+\.)?(\w+)(?:\s+(?:where|order)\b.*)?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] columns;
            if (all.Success && schema.Value.TryGetValue(all.Groups[1].Value, out columns))
            {
                foreach (string column in columns)
                    table.Columns.Add(column);
                return table;
            }
            foreach (string item in SelectList(sql.Substring(select.Length)))
            {
                // an expression without an alias (count(Billcode)) is named by its text, as the database names it
                Match column = Regex.Match(item.Trim(), @"(?:\bas\s+)?[""\[`]?(\w+)[""\]`]?$", RegexOptions.IgnoreCase);
                string columnName = column.Success ? column.Groups[1].Value : item.Trim();
                if (columnName.EndsWith("*"))
                    star = true;
                else if (!table.Columns.Contains(columnName))
                    table.Columns.Add(columnName);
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
