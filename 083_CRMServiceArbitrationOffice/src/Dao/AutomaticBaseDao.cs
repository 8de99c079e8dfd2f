/*
 * Data access for the automatic liability base table. Each method hands an entity, criterion or
 * key to the inherited SqlMap execute helpers, under a statement id passed through
 * WrapStatementName. Most write methods reject a null argument first, while Find and FindByDeptId
 * pass their argument on unchecked. The two quota methods send a Hashtable with snake_case keys
 * instead of the entity, so their SQL statements read those keys rather than entity properties.
 */
using System;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Core;
using System.Collections;
using System.Collections.Generic;
using NORRAREL.Framework.Data.DataAccess;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    ///    自动判责基础表数据操作类
    /// </summary>
    public class AutomaticBaseDao : BaseSqlMapDao, IAutomaticBaseDao
    {
        /// <summary>
        ///     默认构造函数
        /// </summary>
        /// <param name="daoManager">daomanager</param>
        public AutomaticBaseDao(IDaoManager daoManager)
        {
			// Stores the DAO manager for the inherited execute helpers and names the SqlMap
			// namespace, AutomaticBase, for this class's statements.
			DaoManager = daoManager;		
			sqlMapNamespace = "AutomaticBase";
        }

        
        /// <summary>
        ///    插入自动判责基础表数据
        /// </summary>
		public void Insert(AutomaticBaseInfo obj)
		{
		    // The null check comes before the statement id is built, so a null entity never
		    // reaches the execute helper.
		    if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
	
			string sqlMapName = WrapStatementName("Insert");
			
					
			ExecuteInsert(sqlMapName, obj);
		}

        
        /// <summary>
        ///    修改自动判责基础表数据
        /// </summary>
		public void Update(AutomaticBaseInfo obj)
		{
		    if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
	
			string sqlMapName = WrapStatementName("Update");
			
					
			ExecuteUpdate(sqlMapName, obj);
		}
        
        /// <summary>
        ///    修改自动判责基础表数据
        /// </summary>
		public void UpdateByProcessId(AutomaticBaseInfo obj)
		{
		    if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
	
			// Update takes the same entity type but runs a separate statement, UpdateByProcessId,
			// so that mapped statement decides which rows change.
			string sqlMapName = WrapStatementName("UpdateByProcessId");
			
					
			ExecuteUpdate(sqlMapName, obj);
		}
		
		/// <summary>
        ///    删除自动判责基础表数据
        /// </summary>
		public void Delete(AutomaticBaseInfo obj)
		{
		    if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
	
			string sqlMapName = WrapStatementName("Delete");
			
					
			ExecuteDelete(sqlMapName, obj);
		}
		

        /// <summary>
        ///    根据Id查询自动判责基础表数据
        /// </summary>
        public IList<AutomaticBaseInfo> GetById(AutomaticBaseInfo obj)
        {
            // The lookup is by id, yet this returns a list rather than a single object; callers
            // get whatever rows the GetById statement matches.
            if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
	
			String sqlMapName = WrapStatementName("GetById");
			return ExecuteQueryForList<AutomaticBaseInfo>(sqlMapName, obj);
        }
        /// <summary>
        ///    查询自动判责基础表数据
        /// </summary>
        public IList<AutomaticBaseInfo> Find(AutomaticBaseCriterion obj)
        {
            // There is no null guard here. A null criterion throws NullReferenceException when the
            // first log message reads obj.DeptId, before the query runs.
            String sqlMapName = WrapStatementName("Find");
            Logger.Write("自动判责:根据营业网点查询自动判责库:deptId：" + obj.DeptId, "QuotaRecovery", 8);
            IList<AutomaticBaseInfo> results = ExecuteQueryForList<AutomaticBaseInfo>(sqlMapName, obj);
            Logger.Write("自动判责:根据营业网点查询自动判责库:count：" + results.Count, "QuotaRecovery", 8);
            return results;
        }

        /// <summary>
        /// 根据营业网页查询自动判责基础表数据
        /// </summary>
        /// <param name="deptId">网点编码</param>
        /// <returns></returns>
        public IList<AutomaticBaseInfo> FindByDeptId(string deptId)
        {
            String sqlMapName = WrapStatementName("FindByDeptId");
            // The bare deptId string is the statement's only parameter, and null or empty values
            // are passed through unchanged.
            return ExecuteQueryForList<AutomaticBaseInfo>(sqlMapName, deptId);
        }

        /// <summary>
        ///    分页查询自动判责基础表数据
        /// </summary>
	    public PageData<AutomaticBaseInfo> FindPage(PageCriterion<AutomaticBaseCriterion> obj)
	    {
		    if ( obj == null )
		    {
			    throw new ArgumentNullException("obj");
		    }
		    // Paging is left to ExecuteQueryForPageList, which receives the wrapped FindPage id
		    // together with a page criterion around an AutomaticBaseCriterion.
		    return ExecuteQueryForPageList<AutomaticBaseInfo,AutomaticBaseCriterion>(this.WrapStatementName("FindPage"), obj);
	    }

        /// <summary>
        /// 扣申诉配额
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateAppealExistQuota(AutomaticBaseInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // The SqlMapName entry is only carried inside the map. The statement that actually
            // runs is UpdateAppealExistQuotaImmediately, below.
            String sqlMapName = "UpdateAppealExistQuota";

            Hashtable objMap = new Hashtable();

            objMap["SqlMapName"] = sqlMapName;
            // A null UserCode throws NullReferenceException on Trim, before any update runs.
            objMap["user_code"] = obj.UserCode.Trim();
            objMap["appeal_existing_quota"] = obj.AppealExistingQuota;
            // For the appeal deduction, isAppealComplaint is fixed at 0 and appeal_existing_quota
            // carries AppealExistingQuota.
            objMap["isAppealComplaint"] = 0;
            objMap["dept_id"] = obj.DeptId;

            this.ExecuteUpdate(this.WrapStatementName("UpdateAppealExistQuotaImmediately"), objMap);
        }

        /// <summary>
        /// 扣定责配额
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateExistQuota(AutomaticBaseInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String sqlMapName = "UpdateAppealExistQuota";

            Hashtable objMap = new Hashtable();

            objMap["SqlMapName"] = sqlMapName;
            objMap["user_code"] = obj.UserCode.Trim();
            // The keys are the same as in UpdateAppealExistQuota, but here appeal_existing_quota
            // takes ExistingQuota and isAppealComplaint takes ReduceQuota. For example,
            // ExistingQuota 10 and ReduceQuota 2 send 10 and 2 under those keys.
            objMap["appeal_existing_quota"] = obj.ExistingQuota; //实际存续配额
            objMap["isAppealComplaint"] = obj.ReduceQuota; //实际扣罚配额
            objMap["dept_id"] = obj.DeptId; //网点编码

            // This runs UpdateExistQuotaImmediately, a different statement from the appeal path,
            // with the same key layout.
            this.ExecuteUpdate(this.WrapStatementName("UpdateExistQuotaImmediately"), objMap);
        }
		
		#region 自动生成区

		#endregion
	}
}
