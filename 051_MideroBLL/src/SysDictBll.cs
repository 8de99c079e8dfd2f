/*
 * Reads the data dictionary table from CommonDataService, maps its rows to TMdmDict objects and
 * filters them by type and display order.
 */
using C5.Mdm.Client.Service;
using Midero.Entity;
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;

namespace Midero.BLL
{
    /// <summary>
    /// 模块名称：数据字典
    /// 创建时间：2017-4-21
    /// 版本：V1.0
    /// </summary>
    public class SysDictBll
    {
        /// <summary>
        /// 获取数据字典
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<TMdmDict> GetSysDict(string type)
        {

            // Each call fetches the full table again; nothing is kept between calls.
            List<Entity.TMdmDict> dbList = GetDictsCache();

            // A failed fetch arrives here as an empty list, so callers get null both for a failure
            // and for an empty table.
            if (dbList == null || dbList.Count == 0)
                return null;
            // Keeps entries of the given type whose displayorder is 3 or 0.
            return dbList.Where(w => w.TypeName == type && (w.displayorder == 3 || w.displayorder == 0)).ToList();

        }

        /// <summary>
        /// 从webservice获取所有数据字典表数据
        /// </summary>
        /// <returns>数据字典表数据集合</returns>
        public List<TMdmDict> GetDictsCache()
        {
            try
            {
                DataTable dt = CommonDataService.FindDict();
                foreach (DataColumn item in dt.Columns)
                {
                    // Removing underscores renames columns before ToDataList maps them; e.g.
                    // type_name becomes typename.
                    string newdr = item.ColumnName.Replace("_", "");//替换“_”为空
                    dt.Columns[item.ColumnName].ColumnName = newdr;  //修改列名
                }
                List<TMdmDict> dicts = new ListDataTableHelper().ToDataList<TMdmDict>(dt);
                return dicts;            
            }
            catch (Exception)
            {
                // Any failure, in the fetch or in the mapping, gives an empty list.
                return new List<TMdmDict>();
            }
        }


    }
}
