/*
 * Runs the TransferRecord SQL map statements for transfer records: insert, update, delete, lookup
 * by id, and plain or paged searches, with separate collect variants of the search. Each method
 * converts a short key into a statement name via WrapStatementName and calls the matching
 * BaseSqlMapDao Execute helper with its argument. The write methods and FindPage throw
 * ArgumentNullException on a null argument before the database is touched.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 理赔记录(对应表TransferRecordInfo)
    /// </summary>
    public class TransferRecordDao : BaseSqlMapDao, ITransferRecordDao
    {
        public TransferRecordDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            sqlMapNamespace = "TransferRecord";    // "TransferRecord" = "TransferRecordInfo".SqlName()
        }

        public void Insert(TransferRecordInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Insert");
            this.ExecuteInsert(code, obj);
        }

        public void Update(TransferRecordInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Update");
            this.ExecuteUpdate(code, obj);
        }

        public void Delete(TransferRecordInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Delete");
            this.ExecuteDelete(code, obj);
        }

        /// <summary>
        /// Unlike GetById in the other DAOs here, this binds a plain id string rather than a filled
        /// entity object.
        /// </summary>
        public TransferRecordInfo GetById(string id)
        {
            string code = this.WrapStatementName("GetById");
            return this.ExecuteQueryForObject<TransferRecordInfo>(code, id);
        }

        public IList<TransferRecordInfo> Find(TransferRecordCriterion obj)
        {
            string code = this.WrapStatementName("Find");
            return this.ExecuteQueryForList<TransferRecordInfo>(code, obj);
        }

        public PageData<TransferRecordInfo> FindPage(PageCriterion<TransferRecordCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return this.ExecuteQueryForPageList<TransferRecordInfo, TransferRecordCriterion>(this.WrapStatementName("FindPage"), obj);
        }
        /// <summary>
        /// Runs its own FindCollectPage statement and, unlike FindPage, passes a null criterion
        /// straight to the helper without a check.
        /// </summary>
        public PageData<TransferRecordInfo> FindCollectPage(PageCriterion<TransferRecordCriterion> criterion)
        {
            return this.ExecuteQueryForPageList<TransferRecordInfo, TransferRecordCriterion>(this.WrapStatementName("FindCollectPage"), criterion);
        }

        /// <summary>
        /// List counterpart of FindCollectPage: it returns every row the FindCollect statement
        /// yields instead of one page.
        /// </summary>
        public IList<TransferRecordInfo> FindCollect(TransferRecordCriterion obj)
        {
            return this.ExecuteQueryForList<TransferRecordInfo>(this.WrapStatementName("FindCollect"), obj);
        }
    }
}
