/*
 * Declares storing DictInfo lists and reading them back as DataTables, either all entries or those
 * of one DictIoType category.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IDictDao
    {
        DataTable FindAll();

        /// <summary>
        /// 根据Type类型查询数据
        /// </summary>
        /// <param name="type">小件基础数据字典枚举类型</param>
        /// <returns>结果集</returns>
        DataTable FindDictByType(DictIoType type);

        void Store(List<DictInfo> obj);
    }
}
