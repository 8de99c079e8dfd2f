/*
 * Wraps an IDataReader so columns are read by name and DBNull becomes null, 0 or
 * DateTime.MinValue. The extension method runs Dapper's ExecuteReader, hands the wrapper to a
 * caller's delegate and disposes the reader when the delegate returns. The wrapper owns the reader
 * it is given: Close and Dispose pass straight through to it.
 */
using System;
using System.Data;
using System.Globalization;
using Dapper;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// 按列名读取的 DataReader 包装：空值读为 null、0 或 DateTime.MinValue
    /// </summary>
    public class SafeDataReader : IDisposable
    {
        private readonly IDataReader reader;

        public SafeDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetString(string name)
        {
            object value = reader[name];
            return value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public int GetInt32(string name)
        {
            object value = reader[name];
            // Convert.ToInt32 rounds fractional values to the nearest even number, so a decimal
            // 2.5 reads as 2. Values out of range throw OverflowException.
            return value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public DateTime GetDateTime(string name)
        {
            object value = reader[name];
            if (value is DBNull) return DateTime.MinValue;
            // Strings are parsed with the invariant culture, so slash-separated text is read month
            // first. Other values go through Convert.ToDateTime.
            return value is string ? DateTime.Parse((string)value, CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public void Close()
        {
            reader.Close();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }

    /// <summary>
    /// 查询结果交给以 SafeDataReader 读取的委托
    /// </summary>
    public static class SafeDataReaderExtensions
    {
        public static T ExecuteReader<T>(this IDbConnection cnn, string sql, Func<SafeDataReader, T> read, object param = null)
        {
            // The using disposes the reader as soon as read returns.
            using (SafeDataReader reader = new SafeDataReader(SqlMapper.ExecuteReader(cnn, sql, param)))
            {
                // The delegate must consume the rows before returning. A lazily evaluated result
                // would run after the reader is disposed.
                return read(reader);
            }
        }
    }
}
