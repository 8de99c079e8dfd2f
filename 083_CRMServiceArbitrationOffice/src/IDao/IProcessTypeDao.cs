using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for process type records, supporting a paged list, insert, delete and a lookup of
    /// the last row.
    /// </summary>
    public interface IProcessTypeDao
    {
        /// <summary>
        /// 列表查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<ProcessTypeInfo> FindPage(PageCriterion<ProcessTypeCriterion> obj);

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        void Delete(ProcessTypeInfo obj);

        /// <summary>
        /// 增加方法
        /// </summary>
        /// <param name="obj"></param>
        void Insert(ProcessTypeInfo obj);

        /// <summary>
        /// 查询最后一条数据
        /// </summary>
        /// <returns></returns>
        ProcessTypeInfo FindLastData();

        /// <summary>
        /// Returns processing types matching the passed object, so a caller can check for a
        /// duplicate before Insert.
        /// </summary>
        IList<ProcessTypeInfo> Checked(ProcessTypeInfo obj);
    }
}
