/*
 * Data access for late-fee liability records (NMLiabilitysInfo). The constructor sets the base
 * class's DaoManager and sqlMapNamespace ("NMLiabilitys"). Each method then builds a statement id
 * with WrapStatementName and passes its argument to a BaseSqlMapDao execute helper. Insert, paged
 * search, lookup, update, export, timeout query and delete all go through that one path.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 滞纳金
    /// </summary>
    public class NMLiabilitysDao : BaseSqlMapDao, INMLiabilitysDao
    {
        /// <summary>
        /// Stores the manager and the "NMLiabilitys" namespace on the base class. No method takes
        /// them as parameters, so every method depends on this constructor having run.
        /// </summary>
        public NMLiabilitysDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "NMLiabilitys";
        }

        public void Insert(NMLiabilitysInfo obj)
        {
            // A null record is rejected before any statement id is built, so nothing reaches the
            // database.
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("Insert");
            ExecuteInsert(sqlmapId, obj);
        }

        public PageData<NMLiabilitysInfo> FindPunishPage(PageCriterion<NMLiabilitysCriterion> obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // The PageCriterion wrapper carries the NMLiabilitysCriterion filter into the paged
            // FindPunishPage statement.
            return ExecuteQueryForPageList<NMLiabilitysInfo, NMLiabilitysCriterion>(WrapStatementName("FindPunishPage"), obj);
        }

        public NMLiabilitysInfo GetById(string problemId)
        {
            string sqlmapId = WrapStatementName("GetById");
            return ExecuteQueryForObject<NMLiabilitysInfo>(sqlmapId, problemId);
        }

        public int LiabilitysUpdate(NMLiabilitysInfo obj)
        {
            // Returns the int from ExecuteUpdate unchanged, using the ByIdLiabilityUpdate
            // statement rather than one named after the method.
            string sqlmapId = WrapStatementName("ByIdLiabilityUpdate");
            return ExecuteUpdate(sqlmapId, obj);
        }

        public IList<NMLiabilitysInfo> ExportPunishLiabilitys(NMLiabilitysCriterion obj)
        {
            string sqlmapId = WrapStatementName("ExportPunishLiabilitys");
            return ExecuteQueryForList<NMLiabilitysInfo>(sqlmapId, obj);
        }

        /// <summary>
        /// 说明：查询时效索赔对象集合
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<NMLiabilitysInfo> FindTimeOutInfo(NMLiabilitysCriterion obj)
        {
            // The statement id is FindTimeOut, not the method name, so the mapping must define
            // that id.
            string sqlmapId = WrapStatementName("FindTimeOut");
            return ExecuteQueryForList<NMLiabilitysInfo>(sqlmapId, obj);
        }
        /// <summary>
        /// 委访问层差错处罚删除方法 
        /// </summary>
        /// <param name="id">参数</param>
        public void Delete(string id)
        {
            // Only null is rejected here, so an empty id is still passed to the Delete statement.
            if (id == null)
                throw new ArgumentNullException("id");
            string sqlmapId = WrapStatementName("Delete");
            ExecuteDelete(sqlmapId, id);
        }
    }
}
