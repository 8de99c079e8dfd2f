/*
 * Turns a list of groups into a table with one row per group key and one column per public
 * property of the key type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 分组结果转 DataTable：每组一行，列取分组键的属性，HeadUserCode 列名为 HEAD_USER_CODE
    /// </summary>
    public static class GroupingDataTableExtensions
    {
        public static DataTable ListToDataTable<TKey, TElement>(this List<IGrouping<TKey, TElement>> groups)
        {
            var properties = typeof(TKey).GetProperties();
            var dataTable = new DataTable();
            foreach (var property in properties)
            {
                // Each name gets an underscore wherever a lower-case letter or digit is followed
                // by an upper-case letter, and is then upper-cased, so HeadUserCode becomes
                // HEAD_USER_CODE. A property of type int? gives a column of type int.
                dataTable.Columns.Add(Regex.Replace(property.Name, "(?<=[a-z0-9])(?=[A-Z])", "_").ToUpper(),
                    Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (var group in groups)
            {
                // The values come from the same property array as the columns, so they line up; a
                // null value becomes DBNull.
                dataTable.Rows.Add(properties.Select(p => p.GetValue(group.Key, null) ?? DBNull.Value).ToArray());
            }
            return dataTable;
        }
    }
}
