/*
 * Converts between typed lists and DataTables by round-tripping them through a Newtonsoft.Json
 * string, and copies a DataTable into a new one whose Int64 columns become Int32, except the
 * column named VERSION_NO. The methods keep no state and do not call one another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using System.Collections;

namespace C5.Mdm.Client.Service
{
    public class DataTableUtils
    {
        #region 将IList和DataTable相互转换
        /// <summary>  
        /// List 转 DataTable  
        /// </summary>  
        /// <param name="list">List</param>  
        /// <returns>DataTable</returns>  
        public static DataTable ListToDataTable<T>(IList<T> list)
        {
            // The list becomes a JSON array of objects. Deserializing it as a DataTable turns each
            // object into a row, and each property name into a column name.
            string jsonStr = JsonConvert.SerializeObject(list);
            return (DataTable)JsonConvert.DeserializeObject(jsonStr, (typeof(DataTable)));
        }
        /// <summary>  
        /// DataTable 转成 List  
        /// </summary>  
        /// <param name="dataTable">DataTable</param>  
        /// <returns>List</returns>  
        public static IList<T> DataTableToList<T>(DataTable dataTable)
        {
            string jsonStr = JsonConvert.SerializeObject(dataTable);
            // A DataTable serializes as an array of row objects keyed by column name, so the
            // properties of T are filled by matching column names.
            return JsonConvert.DeserializeObject<IList<T>>(jsonStr);
        }

        #endregion
        #region 解决long类型返回到前台不能序列化问题

        /// <summary>
        ///  DataTable里的long类型列(VERSION_NO除外)转成int类型
        /// </summary>
        /// <param name="dataTable">要解决long类型序列话问题的DataTable</param>
        /// <returns>long类型列变成int类型的新DataTable</returns>
        public static DataTable ChangeDataType(DataTable dataTable)
        {
            // A null input gives null rather than an empty table.
            if (null == dataTable)
                return null;
            // Only the table name and the column names and types are carried over. The new columns
            // take default settings.
            System.Data.DataTable newTableAdd = new DataTable(dataTable.TableName);
            foreach (DataColumn dc in dataTable.Columns)
            {
                newTableAdd.Columns.Add(dc.ColumnName, (dc.DataType == typeof(System.Int64) && !dc.ColumnName.Equals("VERSION_NO")) ? typeof(Int32) : dc.DataType);
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                DataRow drNewAdd = newTableAdd.NewRow();
                foreach (DataColumn dc in dataTable.Columns)
                    drNewAdd[dc.ColumnName] = dr[dc.ColumnName];
                newTableAdd.Rows.Add(drNewAdd);
            }
            return newTableAdd;
        }

        #endregion

    }
}
