/*
 * Runs the ProblemInsurPicture SQL map statements for claim photo records: insert, update, delete,
 * lookup, plain and paged search, and two further updates. Every method turns a short key into a
 * statement name with WrapStatementName and hands it, with its argument, to a BaseSqlMapDao
 * Execute helper; no row is altered in code. The write methods, GetById and FindPage reject a null
 * argument with ArgumentNullException before any statement runs. Find passes its criterion through
 * unchecked.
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
    /// 问题件保险照片
    /// </summary>
    public class ProblemInsuredPictureDao : BaseSqlMapDao, IProblemInsuredPictureDao
    {
        public ProblemInsuredPictureDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            sqlMapNamespace = "ProblemInsurPicture";    // "ProblemInsurPicture" = "ProblemInsurPictureInfo".SqlName()
        }

        public void Insert(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Insert");
            this.ExecuteInsert(code, obj);
        }

        public void Update(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Update");
            this.ExecuteUpdate(code, obj);
        }

        public void Delete(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Delete");
            this.ExecuteDelete(code, obj);
        }

        /// <summary>
        /// The whole picture object is the query parameter, so the lookup keys travel in its fields
        /// rather than in a separate id.
        /// </summary>
        public InsuredPictureInfo GetById(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("GetById");
            return this.ExecuteQueryForObject<InsuredPictureInfo>(code, obj);
        }

        public IList<InsuredPictureInfo> Find(InsuredPictureCriterion obj)
        {
            string code = this.WrapStatementName("Find");
            return this.ExecuteQueryForList<InsuredPictureInfo>(code, obj);
        }

        public PageData<InsuredPictureInfo> FindPage(PageCriterion<InsuredPictureCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return this.ExecuteQueryForPageList<InsuredPictureInfo, InsuredPictureCriterion>(this.WrapStatementName("FindPage"), obj);
        }

        /// <summary>
        /// The method name and the statement key differ: this runs UpdateByIdInsuredApply and
        /// passes the picture object, whose fields that statement binds.
        /// </summary>
        public void UpdateByInsuredApplyId(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("UpdateByIdInsuredApply");
            this.ExecuteUpdate(code, obj);
        }

        /// <summary>
        /// Runs UpdateComplete with the picture object; like the other writes here, it drops the
        /// result of ExecuteUpdate.
        /// </summary>
        public void UpdateComplete(InsuredPictureInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("UpdateComplete");
            this.ExecuteUpdate(code, obj);
        }
    }

    
}
