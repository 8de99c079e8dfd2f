/*
 * Maps each operation on big crab history records to a SQL-map statement through BaseSqlMapDao.
 * The constructor stores the DAO manager and the map namespace. Each method passes a statement
 * name such as "Find" through WrapStatementName and hands the resulting key, with its argument, to
 * the matching base helper. Delete does not pass the bare id: it builds a record from the id with
 * DeleteTag "Y".
 */
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using IDaoManager = IBatisNet.DataAccess.IDaoManager;

namespace C5.ET.Service.ElectronicTicket.Dao
{
    /// <summary>
    /// 大闸蟹历史单管理
    /// </summary>
    public class CrmBigCrabInputDao : BaseSqlMapDao, ICrmBigCrabInputDao
    {
        public CrmBigCrabInputDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            // WrapStatementName is given short names like "Insert", so the statements used here
            // are looked up under this namespace.
            this.sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.CrmBigCrabInput";
        }

        /// <summary>
        /// Returns one page of matching records together with the paging data for the criterion
        /// wrapped in the page request.
        /// </summary>
        public  PageData<CrmBigCrabInputInfo> FindPage(PageCriterion<CrmBigCrabInputCriterion> obj)
        {
            string key = WrapStatementName("FindPage");
            return base.ExecuteQueryForPageList<CrmBigCrabInputInfo, CrmBigCrabInputCriterion> (key, obj);
        }

        /// <summary>
        /// 查找大闸蟹历史单
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<CrmBigCrabInputInfo> Find(CrmBigCrabInputCriterion criterion)
        {
            string key = WrapStatementName("Find");
            return base.ExecuteQueryForList<CrmBigCrabInputInfo>(key, criterion);
        }
        /// <summary>
        /// 更新大闸蟹历史单
        /// </summary>
        /// <param name="obj"></param>
        public void Update(CrmBigCrabInputInfo obj)
        {
            string key = WrapStatementName("Update");
            base.ExecuteUpdate(key, obj);
        }

        /// <summary>
        /// 新增大闸蟹历史单
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(CrmBigCrabInputInfo obj)
        {
            string key = WrapStatementName("Insert");
            base.ExecuteInsert(key, obj);
        }
        /// <summary>
        /// 删除大闸蟹历史单
        /// </summary>
        /// <param name="criterion"></param>
        public void Delete(string criterion)
        {
            string key = WrapStatementName("Delete");
            // The id and the tag "Y" are the only fields set. TicketSourceService's paged query
            // always filters on DeleteTag "N", so rows tagged here drop out of its pages.
            base.ExecuteDelete(key, new CrmBigCrabInputInfo(){Id = criterion,DeleteTag = "Y"});
        }
    }
}
