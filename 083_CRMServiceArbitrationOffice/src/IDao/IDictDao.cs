/*
 * System dictionary access. It offers paged and list queries by AoDictCriterion, and lookups by
 * id, by code or by type, each taking an AoDictInfo whose relevant field the implementation reads;
 * only the by-type lookup returns a list.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 系统字典表
    /// </summary>
    public interface IDictDao
    {
        PageData<AoDictInfo> FindPage(PageCriterion<AoDictCriterion> criterion);
        AoDictInfo GetById(AoDictInfo obj);
        AoDictInfo GetByCode(AoDictInfo obj);
        System.Collections.Generic.IList<AoDictInfo> GetByType(AoDictInfo obj);
        System.Collections.Generic.IList<AoDictInfo> Find(AoDictCriterion obj);        
        void Insert(AoDictInfo obj);
        void Update(AoDictInfo obj);
        void Delete(AoDictInfo obj);
    }
}
