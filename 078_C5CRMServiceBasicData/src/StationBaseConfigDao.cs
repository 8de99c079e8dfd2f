/*
 * Reads and writes station base configuration through statements in the "StationBaseConfig"
 * namespace set by the constructor. Insert, update, delete and the paged lookup reject a null
 * argument with ArgumentNullException. The count lookup and the list lookup pass their criterion
 * straight to the query. BasicDataService calls each method once per request and serializes the
 * list and page results to JSON.
 */
using System;
using IBatisNet.DataAccess;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 站点基础配置操作接口
    /// </summary>
    public class StationBaseConfigDao : BaseSqlMapDao, IStationBaseConfigDao
    {
        public StationBaseConfigDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "StationBaseConfig";
        }
        /// <summary>
        /// 增加
        /// </summary>
        public void InsertStationSystemParams(StationBaseConfigInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("InsertStationSystemParams");
            ExecuteInsert(statementName, obj);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int Update(StationBaseConfigInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("Update");
            // ExecuteUpdate's int result is returned so the service can hand it back to its
            // caller.
            return ExecuteUpdate(statementName, obj);

        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete(StationBaseConfigCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("Delete");
            ExecuteDelete(statementName, obj);

        }
        /// <summary>
        /// 查询个数
        /// </summary>
        public int FindStationSystemParams(StationBaseConfigCriterion obj)
        {
            // This method has no null check, so a null criterion reaches the statement as its
            // parameter.
            var statementName = WrapStatementName("FindStationSystemParams");
            return ExecuteQueryForObject<int>(statementName, obj);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public IList<StationBaseConfigInfo> Find(StationBaseConfigCriterion obj)
        {
            var statementName = WrapStatementName("Find");
            return ExecuteQueryForList<StationBaseConfigInfo>(statementName, obj);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        public PageData<StationBaseConfigInfo> FindStationSystemConfig(PageCriterion<StationBaseConfigCriterion> obj) {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The whole PageCriterion goes to ExecuteQueryForPageList, which returns a
            // PageData<StationBaseConfigInfo> for this statement.
            return this
                .ExecuteQueryForPageList<StationBaseConfigInfo, StationBaseConfigCriterion>(
                    WrapStatementName("FindStationSystemConfig"), obj);
        }
    }
}
