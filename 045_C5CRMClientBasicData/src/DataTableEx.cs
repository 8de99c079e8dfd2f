/*
 * Reflection helpers that turn object lists into DataTables. ListToDataSet builds a new table
 * named after T, converts column names with ProToClumn, takes column types from GetCoreType, and
 * adds the table to the DataSet. ListToDataTable fills a table the caller supplies, keeping
 * property names and skipping properties marked Obsolete. Both fill each row by property position,
 * so column order follows property order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// Dataset扩展
    /// </summary>
    public static class DataTableEx
    {
        /// <summary>
        /// 对象集合转换datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataSet"></param>
        /// <param name="list"></param>
        public static void ListToDataSet<T>(this DataSet dataSet, IList<T> list)
        {
            // A null or empty list adds no table, leaving the DataSet unchanged.
            if (list != null && list.Count > 0)
            {
                DataTable dataTable = new DataTable(typeof(T).Name);
                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                for (int i = 0; i < propertyInfos.Length; i++)
                {
                    PropertyInfo propertyInfo = propertyInfos[i];
                    // Nullable value types are unwrapped, so int? gives an int column, because
                    // DataColumn does not accept Nullable<T> as its type.
                    Type type = GetCoreType(propertyInfo.PropertyType);
                    dataTable.Columns.Add(ProToClumn(propertyInfo.Name), type);
                }
                foreach (T entity in list)
                {
                    object[] values = new object[propertyInfos.Length];
                    for (int i = 0; i < propertyInfos.Length; i++)
                    {
                        values[i] = propertyInfos[i].GetValue(entity, null);
                    }

                    dataTable.Rows.Add(values);
                }

                // Adding a second table with the same type name to one DataSet raises a
                // duplicate-name error.
                dataSet.Tables.Add(dataTable);
            }


        }

        /// <summary>
        /// 对象集合转换datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <param name="list"></param>
        public static void ListToDataTable<T>(this DataTable data, IList<T> list)
        {
            // Columns are added to the caller's table, so an existing column with the same name
            // throws; list must be non-null, since it is enumerated without a check.
            data.TableName = typeof(T).Name;
            // The same filtered array drives both the columns and the row values, which keeps them
            // aligned.
            PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(IsNotObsolete).ToArray();
            foreach (PropertyInfo info in propertyInfos)
            {
                Type type = GetCoreType(info.PropertyType);
                data.Columns.Add(info.Name, type);
            }
            foreach (T t in list)
            {
                object[] values = new object[propertyInfos.Length];
                for (int i = 0; i < propertyInfos.Length; i++)
                {
                    values[i] = propertyInfos[i].GetValue(t, null);
                }

                data.Rows.Add(values);
            }
        }
        /// <summary>
        /// 判断是否未过期
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <returns></returns>
        public static bool IsNotObsolete(PropertyInfo propertyInfo)
        {
            // With inherit set to false, only an ObsoleteAttribute declared directly on the
            // property counts.
            return propertyInfo.GetCustomAttributes(typeof(ObsoleteAttribute), false).Length <= 0;
        }
        /// <summary>
        /// 获取dataset列类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static Type GetCoreType(Type t)
        {
            // Examples: string stays string, int? becomes int, and int stays int.
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                {
                    return t;
                }
                return Nullable.GetUnderlyingType(t);
            }
            else
            {
                return t;
            }
        }

        /// <summary>
        /// 是否Null类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsNullable(Type t)
        {
            // True for every reference type and for Nullable<T>; false for plain value types such
            // as int.
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        /// <summary>
        /// 字段Pascal转换为大写加下划线格式
        /// 除首字符外每个大写字母前都添加下划线
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static string ProToClumn(string pro)
        {
            // Example: "UserName" gives "USER_NAME" and "ID" gives "I_D"; null or empty input
            // gives an empty string.
            StringBuilder clumName = new StringBuilder();
            if (!string.IsNullOrEmpty(pro))
            {
                char[] clumValue = pro.ToCharArray();
                if (clumValue.Length > 0)
                {
                    foreach (char cv in clumValue)
                    {
                        //如果是大写字母且不是首字符，则在其前添加下划线
                        if (cv > 64 && cv < 91 && clumName.Length > 0)
                        {
                            clumName.Append("_");
                        }
                        // Every character is upper-cased, so "userId" and "UserId" both give
                        // "USER_ID".
                        clumName.Append(cv.ToString().ToUpper());
                    }
                }
            }
            return clumName.ToString();
        }
    }
}
