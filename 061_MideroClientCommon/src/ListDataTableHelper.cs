/*
 * Turns a list of objects into a DataTable by reflection, with one column per public property of
 * the first item and one row per item. All three methods read the property list from the first
 * element only, build the columns, and then copy each item's property values into them. The first
 * method keeps every property and throws on empty input or mixed types. The other two keep only
 * properties named as dictionary keys, rename those columns to the dictionary values at the end,
 * and return null on an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;

namespace Midero.Client.Common
{
    public static class ListDataTableHelper
    {
        /// <summary>  
        /// 将泛型集合类转换成DataTable  
        /// </summary>  
        /// <typeparam name="T">集合项类型</typeparam>  
        /// <param name="entitys">集合</param>  
        /// <returns>数据集(表)</returns>  
        public static DataTable ListToDataTable<T>(List<T> entitys)
        {
            //检查实体集合不能为空
            if (entitys == null || entitys.Count < 1)
            {
                throw new Exception("需转换的集合为空");
            }
            //取出第一个实体的所有Propertie
            Type entityType = entitys[0].GetType();

            // Properties come from the runtime type of item 0, not from T, so a derived first item
            // adds its extra columns. Columns follow whatever order GetProperties returns, and the
            // values array below uses that same order.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // Columns get no explicit type, so each takes the DataTable default of string.
                dt.Columns.Add(entityProperties[i].Name);
            }

            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Each value goes into the array at the same index as its column, which is how
                    // Rows.Add matches values to columns.
                    entityValues[i] = entityProperties[i].GetValue(entity, null);
                }
                dt.Rows.Add(entityValues);
            }
            return dt;
        }

        public static DataTable ListToDataTable<T>(this List<T> entitys, Dictionary<string, string> dic)
        {
            //检查实体集合不能为空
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
                // Only properties listed as dictionary keys become columns. For example, keys Name
                // and Code on an item with Name, Code and Age give two columns, and Age is never
                // read.
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }

            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型

                DataRow newRow = dt.NewRow();
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    if (dt.Columns.Contains(entityProperties[i].Name))
                    {
                        newRow[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);
                    }
                }
                dt.Rows.Add(newRow);
            }
            foreach (DataColumn dc in dt.Columns)
            {
                // Renaming runs after all rows are filled because the loop above addresses cells
                // by property name. With Name→Title, the column Name ends as Title. Two keys that
                // map to the same display name make this rename throw, because column names must
                // be unique.
                dc.ColumnName = dic[dc.ColumnName];
            }
            return dt;
        }

        public static DataTable ListToDataTableNotTheSame<T>(List<T> entitys, Dictionary<string, string> dic)
        {
            //检查实体集合不能为空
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
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }

            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                DataRow newRow = dt.NewRow();
                // There is no type check here, but every item must still carry the first item's
                // properties, for example through a shared base type, since GetValue uses the
                // first item's PropertyInfo objects.
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    if (dt.Columns.Contains(entityProperties[i].Name))
                    {
                        newRow[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);
                    }
                }
                dt.Rows.Add(newRow);
            }
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ColumnName = dic[dc.ColumnName];
            }
            return dt;
        }
    }
}
