/*
 * Reads named columns of one System.Data.DataRow as typed values. Get<T> casts the stored object
 * directly. The other readers return null for DBNull, and otherwise parse the value's string form,
 * returning null instead of throwing when parsing fails. DR is a settable property, so a single
 * reader can be pointed at other rows in turn.
 */
using System;

namespace C5.CRM.Client.Penalty.Dao
{
    /// <summary>
    /// DataRow读取器
    /// </summary>
    internal class DataRowReader
    {
        public DataRowReader(System.Data.DataRow dr)
        {
            DR = dr;
        }

        /// <summary>
        /// 当前正在读取的数据行
        /// </summary>
        public System.Data.DataRow DR { get; set; }

        /// <summary>
        /// 根据列名读取T类型的值
        /// </summary>
        public T Get<T>(string columnName)
        {
            // This is a direct cast, so it throws if the stored type differs from T (an Int32
            // column read as long, for example) and does not turn DBNull into null.
            return (T)DR[columnName];
        }

        /// <summary>
        /// 根据列名读取字符串
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string GetString(string columnName)
        {
            // The DBNull check has to come first: DBNull.ToString() returns an empty string, which
            // would be returned in place of null.
            if (DR[columnName] is System.DBNull) { return null; }
            else return DR[columnName].ToString();
        }

        /// <summary>
        /// 根据列名读取日期
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public DateTime? GetDate(string columnName)
        {
            if (DR[columnName] is System.DBNull) { return null; }
            else
            {
                DateTime dt;
                // The stored value goes through ToString and back through TryParse using the
                // current culture, and text that cannot be parsed gives null.
                if (DateTime.TryParse(DR[columnName].ToString(), out dt))
                {
                    return dt;
                }
                return null;
            }
        }

        /// <summary>
        /// 根据列名读取整数
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public int? GetInt32(string columnName)
        {
            if (DR[columnName] is System.DBNull) { return null; }
            else
            {
                int i;
                // A decimal column holding 12.5 becomes "12.5", which Int32.TryParse rejects, so
                // null is returned; a value outside the int range also gives null.
                if (Int32.TryParse(DR[columnName].ToString(), out i))
                {
                    return i;
                }
                return null;
            }
        }

        /// <summary>
        /// 根据列名读取长整型
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public long? GetInt64(string columnName)
        {
            if (DR[columnName] is System.DBNull) { return null; }
            else
            {
                long l;
                if (Int64.TryParse(DR[columnName].ToString(), out l))
                {
                    return l;
                }
                return null;
            }
        }

        /// <summary>
        /// 根据列名读取双精度浮点型
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public double? GetDouble(string columnName)
        {
            if (DR[columnName] is System.DBNull) { return null; }
            else
            {
                double d;
                // Parsing uses the current culture's decimal separator, because both ToString and
                // TryParse run without a culture argument.
                if (double.TryParse(DR[columnName].ToString(), out d))
                {
                    return d;
                }
                return null;
            }
        }

        /// <summary>
        /// 根据列名读取byte类型值
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public byte? GetByte(string columnName)
        {
            if (DR[columnName] is System.DBNull) { return null; }
            else
            {
                byte b;
                // Only 0 to 255 parse, so a stored 300 or -1 gives null.
                if (byte.TryParse(DR[columnName].ToString(), out b))
                {
                    return b;
                }
                return null;
            }
        }
    }
}
