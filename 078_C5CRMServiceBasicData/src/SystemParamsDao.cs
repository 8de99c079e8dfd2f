/*
 * Maps system parameter maintenance onto six statements in the "SystemParams" namespace: insert,
 * delete by id, two separate updates, an id lookup and a list query. None of the methods checks
 * its argument for null, so whatever the service passes goes directly to the statement.
 * BasicDataService forwards its system-parameter calls here one to one.
 */
using IBatisNet.DataAccess;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 系统参数配置
    /// </summary>
    public class SystemParamsDao : BaseSqlMapDao, ISystemParamsDao
    {
        public SystemParamsDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "SystemParams";
        }

        #region 系统参数配置维护界面
       
        /// <summary>
        /// 3.1.0系统参数维护增加方法
        /// </summary>
        public void InsertSystemParam(SystemParamsCriterion obj)
        {
            var statementName = WrapStatementName("InsertSystemParam");
            ExecuteInsert(statementName, obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护删除方法
        /// </summary>
        public void DeleteSystemParam(string obj)
        {
            var statementName = WrapStatementName("DeleteSystemParam");
            // The id string itself is the parameter object for the delete statement.
            ExecuteDelete(statementName, obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护修改方法
        /// </summary>
        public int UpdateSystemParam(SystemParamsCriterion obj)
        {
            var statementName = WrapStatementName("UpdateSystemParam");
            return ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 3.1.0编辑系统参数value
        /// </summary>
        public int UpdateValueParam(SystemParamsCriterion obj)
        {
            // Runs its own UpdateValueParam statement, separate from UpdateSystemParam, although
            // both take a SystemParamsCriterion.
            var statementName = WrapStatementName("UpdateValueParam");
            return ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护查询ID方法
        /// </summary>
        public int SelectSystemParamId(SystemParamsCriterion obj)
        {
            var statementName = WrapStatementName("SelectSystemParamId");
            // Returns the single int the SelectSystemParamId statement yields.
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护查询列表数据方法
        /// </summary>
        public IList<SystemParamsInfo> SelectSystemParam(SystemParamsCriterion obj)
        {
            var statementName = WrapStatementName("SelectSystemParam");
            return ExecuteQueryForList<SystemParamsInfo>(statementName, obj);
        }
        #endregion
    }
}
