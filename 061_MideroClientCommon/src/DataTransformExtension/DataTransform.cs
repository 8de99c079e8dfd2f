/*
 * Turns a typed list into a DataTable whose columns come from the component-model properties of T,
 * in descriptor order. The same descriptor collection is used for both schema and values, so each
 * row lines up with the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Midero.Client.Common.DataTransformExtension
{
    /// <summary>
    /// 实体集合转 DataTable：每个公共属性一列，列名为属性名
    /// </summary>
    public static class DataTransform
    {
        public static DataTable ConvertTo<T>(IList<T> list)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyDescriptor prop in properties)
            {
                // Nullable property types are unwrapped, so an int? property makes an int column
                // that can still hold DBNull.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            // A null list yields a table with columns but no rows.
            if (list == null)
                return table;
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                {
                    // Null property values become DBNull, since a DataRow cell cannot take a CLR
                    // null.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
