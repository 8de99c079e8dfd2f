/*
 * Converts between lists of objects and DataTables by reflection. The three list-to-table methods
 * build one column per public property of the first element's runtime type, two of them keeping
 * only properties named in a dictionary and then renaming columns to its values; ToDataList goes
 * the other way, creating one T per row and setting properties whose upper-cased name equals a
 * column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace C5.Mdm.Client.Service
{
    public class ListDataTableHelper
    {       
        /// <summary>
        /// Columns added by name alone are string-typed, so every property value is stored
        /// converted to text.
        /// </summary>
        public static DataTable ListToDataTable<T>(List<T> entitys)
        {
            // An empty or null list throws here, whereas both dictionary overloads return null.
            if (entitys == null || entitys.Count < 1)
            {
                throw new Exception("需转换的集合为空"); 
            }
            //取出第一个实体的所有Propertie  
            Type entityType = entitys[0].GetType();
            // Properties come from the first element's runtime type, not from T, so a derived
            // first element sets the columns.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure  
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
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
                // Values are laid out in entityProperties order, which matches the column order
                // added above.
                object[] entityValues = new object[entityProperties.Length];
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    entityValues[i] = entityProperties[i].GetValue(entity, null);
                }
                dt.Rows.Add(entityValues);
            }
            return dt;
        }

        /// <summary>
        /// Example: with dic {Code: Station Code}, only property Code is kept and its column ends
        /// up named Station Code.
        /// </summary>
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
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }

            //将所有entity添加到DataTable中  
            foreach (object entity in entitys)
            {
                DataRow dr = dt.NewRow();
                //检查所有的的实体都为同一类型  
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }               
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    if (dt.Columns.Contains(entityProperties[i].Name))
                    {
                        dr[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);
                    }                   
                }
                dt.Rows.Add(dr);
            }
            // Renaming must come last because rows are filled by property name; two keys mapping
            // to one value make the rename throw a DuplicateNameException.
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ColumnName = dic[dc.ColumnName];
            }

            return dt;
        }


        /// <summary>
        /// Same as the dictionary overload but without the type check: every element is read
        /// through the first element's PropertyInfo objects, so an element not derived from that
        /// property's declaring type makes GetValue throw.
        /// </summary>
        public static DataTable ListToDataTableNotTheSame<T>(List<T> entitys,Dictionary<string,string> dic)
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
                if(dic.ContainsKey(entityProperties[i].Name))
                {
                  dt.Columns.Add(entityProperties[i].Name);
                }
            }

            //将所有entity添加到DataTable中  
            foreach (object entity in entitys)
            {
                DataRow dr = dt.NewRow(); 
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    if(dt.Columns.Contains(entityProperties[i].Name))
                    {
                        dr[entityProperties[i].Name]=entityProperties[i].GetValue(entity, null);
                    }
                }
                dt.Rows.Add(dr);
            }
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ColumnName = dic[dc.ColumnName];
            }
            
            return dt;
        }

        /// <summary>
        /// Unlike the other methods this one is an instance method; T needs a public parameterless
        /// constructor for Activator.CreateInstance.
        /// </summary>
        public List<T> ToDataList<T>(DataTable dt)
        {
            List<T> list = new List<T>();

            List<PropertyInfo> propertyInfoList = new List<PropertyInfo>(typeof(T).GetProperties()); //利用反射实现ToList<T>()功能
            foreach (DataRow dr in dt.Rows)
            {
                T _t = Activator.CreateInstance<T>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Only the property name is upper-cased, so columns must be all upper case:
                    // property StationId matches column STATIONID but not StationId.
                    PropertyInfo info = propertyInfoList.Find(p => p.Name.ToUpper() == dt.Columns[i].ColumnName);
                    if (info != null)
                    {
                        try
                        {
                            // DBNull cells are skipped, leaving the property at its default value.
                            if (!Convert.IsDBNull(dr[i]))
                            {
                                object v = null;
                                // Convert.ChangeType cannot target Nullable<T>, so the underlying
                                // type is used; e.g. a decimal 5 cell for an int? property becomes
                                // int 5.
                                if (info.PropertyType.ToString().Contains("System.Nullable")) //對nullAble類型的屬性進行轉換
                                {
                                    v = Convert.ChangeType(dr[i], Nullable.GetUnderlyingType(info.PropertyType));
                                }
                                else
                                {
                                    v = Convert.ChangeType(dr[i], info.PropertyType);
                                }
                                info.SetValue(_t, v, null);
                            }
                        }
                        catch (Exception err)
                        {
                            // Rethrows with the property name and only the inner message, dropping
                            // the inner exception.
                            throw new Exception("字段[" + info.Name + "]转换出错," + err.Message);
                        }
                    }
                }

                list.Add(_t);
            }

            return list;
        }
    }
}
