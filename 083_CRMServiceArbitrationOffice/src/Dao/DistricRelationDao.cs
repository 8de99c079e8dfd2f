// 描 述 : 跨区跨市关系维护 数据层
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// Data-access class for cross-district and cross-city relation records. Every method turns a
    /// short statement id into a full name with WrapStatementName and hands its argument,
    /// unchanged, to one base-class execute helper, so the SQL itself lives in the sql map and not
    /// in this class.
    /// </summary>
    public class DistricRelationDao : BaseSqlMapDao, IDistricRelationDao
    {

        /// <summary>
        /// Both assignments belong here because every method below relies on DaoManager and on the
        /// namespace string kept by the base class.
        /// </summary>
        public DistricRelationDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "DistricRelation";
        }
        /// <summary>
        /// 分页查询跨区市关系
        /// <param name="criterion"></param>	
        /// <returns></returns>
        /// </summary>
        public PageData<DistrictRelationInfo> FindPage(PageCriterion<DistrictRelationCriterion> criterion)
        {
            // The paging criterion is passed through without a null check, unlike the write
            // methods below.
            string statement1 = WrapStatementName("FindPage");
            return this.ExecuteQueryForPageList<DistrictRelationInfo, DistrictRelationCriterion>(statement1, criterion);
        }
        /// <summary>
        /// 插入跨区市关系
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Insert(DistrictRelationInfo obj)
        {
            // A null record is rejected before the statement name is resolved, so no database call
            // is made for it; Update, Delete and JudgeRepeat use the same guard.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Insert");
            this.ExecuteInsert(statement, obj);
        }
        /// <summary>
        /// 修改跨区市关系
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Update(DistrictRelationInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statement = WrapStatementName("Update");
            this.ExecuteUpdate(statement, obj);
        }
        /// <summary>
        /// 删除跨区市关系
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public void Delete(DistrictRelationInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // execute sql for delete operation.
            string statement = WrapStatementName("Delete");
            // The whole record is the parameter object, so the Delete statement takes its key from
            // the record's fields.
            this.ExecuteDelete(statement, obj);
        }
        /// <summary>
        /// 获得同类型的省市
        /// <param name="obj"></param>	
        /// <returns></returns>
        /// </summary>
        public IList<DistrictRelationInfo> JudgeRepeat(DistrictRelationInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The whole record is the query parameter, so the JudgeRepeat statement can match on
            // any of its fields. The rows it finds come back as a list, not as a yes or no answer.
            string statement = WrapStatementName("JudgeRepeat");
            return this.ExecuteQueryForList<DistrictRelationInfo>(statement, obj);
        }
        /// <summary>
        /// 查询跨区市关系表的最近数据
        /// <returns></returns>
        /// </summary>
        public DistrictRelationInfo FindLastData()
        {
            string sql = WrapStatementName("FindLastData");
            // No parameter object is passed, so the FindLastData statement must pick its single
            // row without any input from the caller.
            return this.ExecuteQueryForObject<DistrictRelationInfo>(sql, null);
        }
    }
}
