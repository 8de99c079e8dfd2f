/*
 * Turns each row of one table in a DataSet into a new instance of T, in row order. It uses
 * reflection to match T's public properties to column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// DataSet转换成IList(集合类)之间的转换
    /// </summary>
    public class DataSetToIList
    {
        public static List<T> DataSetToList<T>(DataSet p_DataSet, int p_TableIndex)
        {

            if (p_DataSet == null || p_DataSet.Tables.Count < 0)
                return null;
            // An index past the last table returns null rather than throwing, and a negative index
            // reads table 0. For example, with two tables, index 2 returns null and index -1 reads
            // table 0.
            if (p_TableIndex > p_DataSet.Tables.Count - 1)
                return null;

            if (p_TableIndex < 0)
                p_TableIndex = 0;

            DataTable p_Data = p_DataSet.Tables[p_TableIndex];
            // 返回值初始化 
            List<T> result = new List<T>();
            for (int j = 0; j < p_Data.Rows.Count; j++)
            {
                // T needs a public parameterless constructor. Properties are read from the runtime
                // type of the new object.
                T _t = (T)Activator.CreateInstance(typeof(T));
                PropertyInfo[] propertys = _t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    // Names are compared case-sensitively. Values are assigned without conversion,
                    // so each column's type must be assignable to its property. Properties with no
                    // matching column keep their constructor defaults.
                    for (int i = 0; i < p_Data.Columns.Count; i++)
                    {
                        // 属性与字段名称一致的进行赋值 
                        if (pi.Name.Equals(p_Data.Columns[i].ColumnName))
                        {
                            // 数据库NULL值单独处理 
                            if (p_Data.Rows[j][i] != DBNull.Value)
                                pi.SetValue(_t, p_Data.Rows[j][i], null);
                            else
                                pi.SetValue(_t, null, null);
                            // Only the first column with a matching name is used.
                            break;
                        }
                    }
                }

                result.Add(_t);
            }
            return result;
        }
    }
}
