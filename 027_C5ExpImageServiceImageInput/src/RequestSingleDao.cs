/*
 * Records and tracks single-document requests through named iBatis statements in the
 * RequestSingleConfig namespace. Each method qualifies a short statement id with WrapStatementName
 * and runs one insert, update, delete, count or list query. Info objects drive row writes, while
 * RequestSingleCriterion objects drive user-scoped deletes, status updates and lookups of
 * unprocessed requests.
 */
using System;
using System.Collections.Generic;

using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

using C5.ExpImage.Service.Contract.Model;


namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// 请求单据DAO
    /// </summary>
    public class RequestSingleDao : BaseSqlMapDao, IRequestSingleDao
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public RequestSingleDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.RequestSingleConfig";
        }
        #endregion
      
        public void Insert(RequestSingleInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Insert");
            this.ExecuteInsert(statementName, obj);
        }

        public void Update(RequestSingleInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Update");
            this.ExecuteUpdate(statementName, obj);
        }

        public void Delete(RequestSingleInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Delete");
            this.ExecuteDelete(statementName, obj);
        }

        public void DeleteByDay()
        {
            string statementName = WrapStatementName("DeleteByDay");
            // The delete runs with a null parameter, so the DeleteByDay statement alone decides
            // which rows go; no caller value can narrow it.
            this.ExecuteDelete(statementName, null);
        }

        /// <summary>
        /// DeleteByUser and FindNoProcessSingleCount pass the criterion without a null check,
        /// unlike UpdateStatus and GetNoProcessByGroupCode.
        /// </summary>
        public void DeleteByUser(RequestSingleCriterion obj)
        {
            string statementName = WrapStatementName("DeleteByUser");
            this.ExecuteDelete(statementName, obj);
        }

        public int FindNoProcessSingleCount(RequestSingleCriterion obj)
        {
            string statementName = WrapStatementName("FindNoProcessSingleCount");
            return this.ExecuteQueryForObject<int>(statementName, obj);
        }

        public void UpdateStatus(RequestSingleCriterion obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateStatus");
            this.ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 根据工号查询需要处理的单据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<RequestSingleInfo> GetNoProcessByGroupCode(RequestSingleCriterion obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("GetNoProcessByGroupCode");
            // Returns full RequestSingleInfo rows for the same kind of criterion that
            // FindNoProcessSingleCount only counts, so the rows themselves come back here rather
            // than a number.
            return this.ExecuteQueryForList<RequestSingleInfo>(statementName, obj);
        }
    }
}
