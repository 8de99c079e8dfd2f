/*
 * Lists station exception configuration for a criterion, using the "StationExceptionConfig"
 * statement namespace set in the constructor. A null criterion throws ArgumentNullException, and
 * BasicDataService serializes the returned list to JSON.
 */
using System;
using IBatisNet.DataAccess;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 站点异常件配置操作接口
    /// </summary>
    public class StationExceptionConfigDao : BaseSqlMapDao, IStationExceptionConfigDao
    {
        public StationExceptionConfigDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "StationExceptionConfig";
        }

        /// <summary>
        /// 查询站点异常件配置
        /// </summary>
        /// <param name="criterion">参数</param>
        public IList<StationExceptionConfigInfo> FindStationExceptionConfig(StationExceptionConfigCriterion criterion) {
            if (criterion == null)
            {
                throw new ArgumentNullException("FindStationExceptionConfig");
            }
            // The statement id is wrapped inline, and the list is returned unchanged.
            return ExecuteQueryForList<StationExceptionConfigInfo>(WrapStatementName("FindStationExceptionConfig"), criterion);
        } 
    }
}
