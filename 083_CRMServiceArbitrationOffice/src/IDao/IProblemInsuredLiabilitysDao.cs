using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for insured liability records. GetById takes the record object, so callers set its
    /// id before the call. FindPage wraps the criterion in PageCriterion for paging, while Find
    /// returns all matches as a list.
    /// </summary>
    public interface IProblemInsuredLiabilitysDao
    {
        /// <summary>
        /// 条件分页查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<InsuredLiabilitysInfo> FindPage(PageCriterion<InsuredLiabilitysCriterion> criterion);

        /// <summary>
        /// 根据Id查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        InsuredLiabilitysInfo GetById(InsuredLiabilitysInfo obj);

        /// <summary>
        /// 根据条件查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredLiabilitysInfo> Find(InsuredLiabilitysCriterion obj);

        /// <summary>
        /// 增加方法
        /// </summary>
        /// <param name="obj"></param>
        void Insert(InsuredLiabilitysInfo obj);

        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="obj"></param>
        void Update(InsuredLiabilitysInfo obj);

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        void Delete(InsuredLiabilitysInfo obj);
    }
}
