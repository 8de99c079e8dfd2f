/*
 * Data access for the automatic liability buffer table, which holds work orders waiting for
 * automatic judgment. Each method wraps a bare statement id with WrapStatementName and hands it,
 * with an entity, an id or null, to the inherited execute helpers. Find logs the fetch of buffered
 * orders and how many came back. DeleteCompleteData, FindCount and InsertAutomaticTemp run
 * statements that take no parameter at all.
 */
using System;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    ///     自动判责缓冲区数据操作类
    /// </summary>
    public class AutomaticTempDao : BaseSqlMapDao, IAutomaticTempDao
    {
        /// <summary>
        ///     默认构造函数
        /// </summary>
        /// <param name="daoManager">daomanager</param>
        public AutomaticTempDao(IDaoManager daoManager)
        {
            // Stores the DAO manager for the inherited helpers and names the AutomaticTemp SqlMap
            // namespace for this class's statements.
            DaoManager = daoManager;
            sqlMapNamespace = "AutomaticTemp";
        }

        /// <summary>
        ///     修改自动判责缓冲区数据
        /// </summary>
        public void Update(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            string sqlMapName = WrapStatementName("Update");


            ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        ///     非申诉申请审核通过异步修改判责工单缓冲表
        /// </summary>
        public void UpdateApply(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // UpdateApply shares Update's entity type and null guard; only the mapped statement
            // differs.
            string sqlMapName = WrapStatementName("UpdateApply");


            ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        ///     删除自动判责缓冲区数据
        /// </summary>
        public void Delete(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            string sqlMapName = WrapStatementName("Delete");


            ExecuteDelete(sqlMapName, obj);
        }


        /// <summary>
        ///     根据Id查询自动判责缓冲区数据
        /// </summary>
        public AutomaticTempInfo GetById(string id)
        {
            var sqlMapName = WrapStatementName("GetById");
            // Unlike AutomaticBaseDao.GetById, this asks for a single object, keyed by the raw id
            // string, with no null guard.
            return ExecuteQueryForObject<AutomaticTempInfo>(sqlMapName, id);
        }

        /// <summary>
        ///     查询自动判责缓冲区数据
        /// </summary>
        public IList<AutomaticTempInfo> Find(AutomaticTempCriterion obj)
        {
            var sqlMapName = WrapStatementName("Find");

            // string.Format gets no arguments here, so the message is logged as written. The
            // second log line reports the number of rows returned.
            Logger.Write(string.Format("获取缓存中需自动判责工单"), "QuotaRecovery", 8);
            var result = ExecuteQueryForList<AutomaticTempInfo>(sqlMapName, obj);
            Logger.Write(string.Format("获取缓存中需自动判责工单共{0}个", result.Count), "QuotaRecovery", 8);
            return result;
        }


        /// <summary>
        /// 删除已完成的数据
        /// </summary>
        public void DeleteCompleteData()
        {
            var sqlMapName = WrapStatementName("DeleteCompleteData");
            // A null parameter is passed, so which rows count as complete is decided entirely by
            // the DeleteCompleteData statement.
            ExecuteDelete(sqlMapName, null);
        }

        /// <summary>
        /// 查询缓冲区表中数量
        /// </summary>
        /// <returns></returns>
        public int FindCount()
        {
            var sqlMapName = WrapStatementName("FindCount");
            // Reads one int from the FindCount statement, again with no parameter.
            return ExecuteQueryForObject<int>(sqlMapName, null);
        }

        /// <summary>
        /// 插入缓冲表
        /// </summary>
        /// <param name="obj"></param>
        public void InsertTemp(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var sqlMapName = this.WrapStatementName("InsertTemp");
            this.ExecuteInsert(sqlMapName, obj);
        }

        /// <summary>
        /// 修改缓冲表数据
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateTemp(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            string sqlMapName = WrapStatementName("UpdateTemp");

            ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 修改缓冲表数据(单个申请)
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateTempSingle(AutomaticTempInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // UpdateTempSingle and DeleteById cover a single application, while UpdateTemp covers
            // the general case; each maps to its own statement.
            string sqlMapName = WrapStatementName("UpdateTempSingle");

            ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 根据id删除数据(单个申请)
        /// </summary>
        /// <param name="applyId"></param>
        public void DeleteById(string applyId)
        {
            // A null applyId is rejected before the delete, but an empty string still passes and
            // is sent as the key.
            if (applyId == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = WrapStatementName("DeleteById");

            ExecuteDelete(sqlMapName, applyId);
        }


        #region 自动生成区

        #endregion
        /// <summary>
        /// Runs the InsertAutomaticTemp statement through ExecuteUpdate with no parameter and
        /// returns that call's int result unchanged. The rows it adds come from the statement
        /// itself.
        /// </summary>
        public int InsertAutomaticTemp()
        {
            return ExecuteUpdate(WrapStatementName("InsertAutomaticTemp"), null);
        }
    }
}
