/*
 * Turns a DataTable into a list of entities by reading it through a DataTableReader and handing
 * that reader to ToEntities; the reader is disposed once the list is built.
 */
using System.Collections.Generic;
using System.Data;
using Dapper.Data;

namespace Smart.Data.DataTransformExtension
{
    /// <summary>
    /// DataTable 转实体列表：列名与属性名按不区分大小写、忽略下划线对应
    /// </summary>
    public static class DataTableExtensions
    {
        public static IList<T> ConvertTo<T>(this DataTable table) where T : new()
        {
            using (IDataReader reader = table.CreateDataReader())
                return reader.ToEntities<T>();
        }
    }
}
