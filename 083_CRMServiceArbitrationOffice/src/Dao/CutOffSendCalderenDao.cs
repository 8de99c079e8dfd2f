/*
 * Reads and writes the base data for cut-off send items under the CutOffSendCalderen namespace.
 * GetCutOffSendAll returns the rows the mapped statement yields. Insert and Update each take one
 * entity and reject null before building the statement id.
 */
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using IBatisNet.Common;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 截派接件数据基础表Dao
    /// </summary>
    public class CutOffSendCalderenDao : BaseSqlMapDao, ICutOffSendCalderenDao
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daoManager"></param>
        public CutOffSendCalderenDao(IDaoManager daoManager)
        {
            // Binds the DAO manager and the CutOffSendCalderen namespace for the statements below.
            DaoManager = daoManager;
            sqlMapNamespace = "CutOffSendCalderen";
        }

        /// <summary>
        /// 获取所有截派件数据
        /// </summary>
        public IList<CutOffSendCalderenInfo> GetCutOffSendAll()
        {
            var sqlMapName = WrapStatementName("GetCutOffSendAll");
            // A null parameter is passed, so the statement alone decides the result set; no filter
            // or paging is applied from this side.
            return ExecuteQueryForList<CutOffSendCalderenInfo>(sqlMapName, null);
        }
 
        /// <summary>
        /// 插入截派件基础数据
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(CutOffSendCalderenInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = WrapStatementName("Insert");
            ExecuteInsert(sqlMapName, obj);            
        }


        /// <summary>
        /// 修改截派件基础数据
        /// </summary>
        /// <param name="obj"></param>
        public void Update(CutOffSendCalderenInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // Uses String rather than string, which is the same type; the update passes the whole
            // entity as its parameter.
            String sqlMapName = WrapStatementName("Update");

            ExecuteUpdate(sqlMapName, obj);
        }
    }
}
