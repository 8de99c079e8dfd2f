/*
 * Converts lists of objects into ADO.NET tables by reflecting over public properties, giving one
 * column per property and one row per element. The two static overloads read the properties of the
 * first element's runtime type and require every element to have that same type. The second
 * overload keeps only the properties named in a dictionary and renames those columns to the
 * dictionary's values. The instance method ToDataTable uses the compile-time type T instead, gives
 * its columns data types and wraps the table in a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace CRM.Client.ArbitrationOffice.Business
{
   public class ListDataTableHelper
    {  /// <summary>
       /// List转DataTable
       /// </summary>
       /// <typeparam name="T"></typeparam>
       /// <param name="entitys"></param>
       /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> entitys)
        {
            // A null or empty list throws here, while the dictionary overload returns null for the
            // same input.
            if (entitys == null || entitys.Count < 1)
            {
                throw new Exception("需转换的集合为空");
            }
            //取出第一个实体的所有Propertie
            Type entityType = entitys[0].GetType();
            PropertyInfo[] entityProperties = entityType.GetProperties();
            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // Columns are added by name only, with no data type given.
                dt.Columns.Add(entityProperties[i].Name);
            }
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    // Elements of a derived type also fail this check, because the comparison is
                    // on the exact runtime type.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Values go into the array in the same order as the columns, which is what
                    // lets Rows.Add match them by position.
                    entityValues[i] = entityProperties[i].GetValue(entity, null);
                }
                dt.Rows.Add(entityValues);
            }
            return dt;
        }

        /// <summary>
        /// List转DataTable,添加列名和属性对照
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entitys"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> entitys, Dictionary<string, string> dic)
        {
            if (entitys == null || entitys.Count < 1)
            {
                return null;
            }
            //取出第一个实体的所有Propertie
            Type entityType = entitys[0].GetType();
            PropertyInfo[] entityProperties = entityType.GetProperties();
            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // Properties whose names are not keys in dic get no column and are left out of the
                // table.
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                DataRow row = dt.NewRow();
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }

                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Rows are filled while the columns still carry property names, and the
                    // renaming happens only after every row is added.
                    if (dt.Columns.Contains(entityProperties[i].Name))//表格中是否存在该字段
                    {
                        row[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);

                    }
                }
                dt.Rows.Add(row);
            }
            //更改表头
            foreach (DataColumn item in dt.Columns)
            {
                // Each column takes the dictionary's value as its header. For example, key
                // customerCode with value Code gives a column named Code. Two keys mapping to the
                // same value make DataColumnCollection throw DuplicateNameException.
                item.ColumnName = dic[item.ColumnName];
            }

            return dt;
        }

        public DataSet ToDataTable<T>(IEnumerable<T> list, params string[] tableName)
        {
            DataSet ds = new DataSet();
            List<PropertyInfo> pList = new List<PropertyInfo>();
            Type type = typeof(T);
            string tbName = "Table1";
            // Only the first entry of tableName is used, and with no entry the table is named
            // Table1.
            if (tableName.Length >= 1)
            {
                tbName = tableName[0];
            }
            DataTable dt = new DataTable(tbName);
            Array.ForEach(type.GetProperties(), p =>
            {
                pList.Add(p);
                //元数据的类型
                var columnType = p.PropertyType;

                // DataTable columns cannot have a Nullable type, so an int? property becomes an
                // int column and a null value is stored as DBNull.
                if (columnType.IsGenericType && columnType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(columnType));
                }
                else
                {
                    dt.Columns.Add(p.Name, columnType);
                }
            });

            // An empty sequence still yields a table with all its columns and no rows.
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    {
                        DataRow row = dt.NewRow();
                        pList.ForEach(p =>
                        {
                            var value = p.GetValue(item, null);
                            row[p.Name] = value == null ? DBNull.Value : value;
                        });
                        dt.Rows.Add(row);
                    }
                }
            }
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
