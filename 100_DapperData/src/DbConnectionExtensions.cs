/*
 * Adds connection helpers alongside Dapper: one loads a query into a DataTable, another passes the
 * open reader to a delegate. DataReaderExtensions reads single columns by name, and maps rows onto
 * new objects by matching column names to public writable properties. All value conversion goes
 * through ConvertValue, which turns DBNull into the target type's default, unwraps Nullable
 * targets, builds enums from numbers, parses date strings with the invariant culture and otherwise
 * uses Convert.ChangeType. The reader is disposed as soon as the DataTable or delegate result is
 * produced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Dapper.Data
{
    /// <summary>
    /// Dapper 之外的连接扩展：查询结果装入 DataTable，或交给读取委托
    /// </summary>
    public static class DbConnectionExtensions
    {
        /// <summary>
        /// All optional arguments are passed on unchanged to Dapper's ExecuteReader.
        /// </summary>
        public static DataTable ExecuteDataTable(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            using (IDataReader reader = cnn.ExecuteReader(sql, param, transaction, commandTimeout, commandType))
            {
                DataTable table = new DataTable();
                // Load builds the table's columns from the reader's schema and consumes every row
                // before the reader is disposed.
                table.Load(reader);
                return table;
            }
        }

        public static T ExecuteReader<T>(this IDbConnection cnn, string sql, Func<IDataReader, T> read, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            using (IDataReader reader = cnn.ExecuteReader(sql, param, transaction, commandTimeout, commandType))
            {
                // read must finish with the reader before returning, because the using block
                // disposes it straight after.
                return read(reader);
            }
        }
    }

    /// <summary>
    /// 按列名读取，以及把行映射为实体（列名与属性名忽略大小写和下划线对应）；空值读为默认值
    /// </summary>
    public static class DataReaderExtensions
    {
        public static string GetString(this IDataReader reader, string name)
        {
            object value = reader[name];
            return value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int GetInt32(this IDataReader reader, string name)
        {
            // Passing a string picks this extension. reader.GetInt32 with an integer ordinal still
            // calls the interface's own method. DBNull reads as 0.
            return Read<int>(reader, name);
        }

        public static long GetInt64(this IDataReader reader, string name)
        {
            return Read<long>(reader, name);
        }

        public static decimal GetDecimal(this IDataReader reader, string name)
        {
            return Read<decimal>(reader, name);
        }

        public static DateTime GetDateTime(this IDataReader reader, string name)
        {
            // DBNull gives DateTime.MinValue, the default value of DateTime.
            return Read<DateTime>(reader, name);
        }

        /// <summary>
        /// 按列名读取，空值为 null
        /// </summary>
        public static string GetStringOrNull(this IDataReader reader, string name)
        {
            return GetString(reader, name);
        }

        public static double? GetDoubleOrNull(this IDataReader reader, string name)
        {
            // For DBNull, ConvertValue calls Activator.CreateInstance(typeof(double?)), which
            // returns null. The OrNull methods therefore return null rather than 0.
            return Read<double?>(reader, name);
        }

        public static int? GetIntOrNull(this IDataReader reader, string name)
        {
            return Read<int?>(reader, name);
        }

        public static DateTime? GetDateTimeOrNull(this IDataReader reader, string name)
        {
            return Read<DateTime?>(reader, name);
        }

        private static T Read<T>(IDataReader reader, string name)
        {
            object value = reader[name];
            // ConvertValue returns the underlying type boxed, which unboxes correctly to either T
            // or T?.
            return (T)ConvertValue(value, typeof(T));
        }

        public static IList<T> ToEntities<T>(this IDataReader reader) where T : new()
        {
            List<T> list = new List<T>();
            // Reads every remaining row, so the reader is left at its end.
            while (reader.Read())
                list.Add(MapRow<T>(reader));
            return list;
        }

        public static T ToEntity<T>(this IDataReader reader) where T : new()
        {
            // Reads only the first row. With no rows it returns default(T), which is null for
            // class types.
            return reader.Read() ? MapRow<T>(reader) : default(T);
        }

        private static T MapRow<T>(IDataReader reader) where T : new()
        {
            T entity = new T();
            // Properties are fetched again for every row.
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // Underscores are removed from both sides and case is ignored, so a column
                // user_name fills UserName or User_Name.
                string column = reader.GetName(i).Replace("_", "");
                foreach (PropertyInfo property in properties)
                {
                    // The first matching writable property wins. Columns with no match are
                    // skipped, and properties with no column keep the value set by the
                    // constructor.
                    if (property.CanWrite && string.Equals(property.Name.Replace("_", ""), column, StringComparison.OrdinalIgnoreCase))
                    {
                        // A value that cannot be converted throws, and the whole row mapping
                        // fails.
                        property.SetValue(entity, ConvertValue(reader.GetValue(i), property.PropertyType), null);
                        break;
                    }
                }
            }
            return entity;
        }

        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            // int? is treated as int from here on.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // A value that already has the target type is returned unchanged, with no conversion.
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (target == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            // ChangeType covers widening and narrowing: long 5 becomes int 5, decimal 2.5 becomes
            // int 2 because Convert rounds to even, and an out-of-range value throws
            // OverflowException.
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
