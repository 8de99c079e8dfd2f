/*
 * Data-access contract for automatic-processing base records. It offers one paged query, several
 * list lookups, and write operations that each take a whole AutomaticBaseInfo, so the
 * implementation picks the key and columns from that object.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 自动处理基础数据
    /// </summary>
    public interface IAutomaticBaseDao
    {
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<AutomaticBaseInfo> FindPage(PageCriterion<AutomaticBaseCriterion> criterion);
        /// <summary>
        /// Takes a full AutomaticBaseInfo and returns a list rather than one record, so the
        /// implementation decides which fields of the object filter the result.
        /// </summary>
        IList<AutomaticBaseInfo> GetById(AutomaticBaseInfo obj);
        IList<AutomaticBaseInfo> Find(AutomaticBaseCriterion obj);
        IList<AutomaticBaseInfo> FindByDeptId(string deptId);
        void UpdateByProcessId(AutomaticBaseInfo obj);
        void Insert(AutomaticBaseInfo obj);
        void Update(AutomaticBaseInfo obj);
        void Delete(AutomaticBaseInfo obj);
        void UpdateExistQuota(AutomaticBaseInfo obj);
        void UpdateAppealExistQuota(AutomaticBaseInfo obj);
    }
}
