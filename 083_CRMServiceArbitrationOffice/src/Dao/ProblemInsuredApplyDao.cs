/*
 * Runs the ProblemInsuredApply SQL map statements for insured claim applications: create, update,
 * delete, lookup, plain and paged searches, pay-bill queries, and completion or examination
 * updates. Every method builds its statement name through WrapStatementName and calls a
 * BaseSqlMapDao Execute helper. Two methods change the rows they return. FindPage blanks bank and
 * phone fields when the current user's station type, read from the static
 * AuthManager.AuthUserInfo, is not StationType.HEAD. GetInsuredPayBillData decrypts bank fields
 * when detail is requested. The constructor must set DaoManager and the namespace before any call.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract.Model;
using InsuredApplyInfo = CRM.Service.ArbitrationOffice.Contract.InsuredApplyInfo;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 问题件保险申请操作
    /// </summary>
    public class ProblemInsuredApplyDao : BaseSqlMapDao, IProblemInsuredApplyDao
    {
        public ProblemInsuredApplyDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            sqlMapNamespace = "ProblemInsuredApply";
        }

        public void Insert(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Insert");
            this.ExecuteInsert(code, obj);
        }

        /// <summary>
        /// The affected-row count from ExecuteUpdate is dropped, so callers cannot tell whether any
        /// row matched.
        /// </summary>
        public void Update(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Update");
            this.ExecuteUpdate(code, obj);
        }

        public void Delete(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("Delete");
            this.ExecuteDelete(code, obj);
        }

        /// <summary>
        /// The whole object is the query parameter, so the lookup keys travel in its fields rather
        /// than in a separate id.
        /// </summary>
        public InsuredApplyInfo GetById(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("GetById");
            return this.ExecuteQueryForObject<InsuredApplyInfo>(code, obj);
        }

        public IList<InsuredApplyInfo> Find(InsuredApplyCriterion obj)
        {
            string code = this.WrapStatementName("Find");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, obj);
        }

        public PageData<InsuredApplyInfo> FindPage(PageCriterion<InsuredApplyCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            PageData<InsuredApplyInfo> datas = this.ExecuteQueryForPageList<InsuredApplyInfo, InsuredApplyCriterion>(this.WrapStatementName("FindPage"), obj);
            // Masking runs only when rows came back and the current user's station type is not
            // HEAD; head-station users get the stored values. On each returned object the chained
            // assignment sets both BankContractNumber and BankAccountCardid to "******", and the
            // opening address, account name and awarded customer phone get the same mask. This
            // happens after the query, so these objects no longer hold the real values.
            if (datas != null && datas.TotalRecords > 0 && AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                foreach (var item in datas.DataBody)
                {
                    item.BankContractNumber = item.BankContractNumber = item.BankAccountCardid = "******";
                    item.BankAccountOpeningAddress = "******";
                    item.BankAccountName = "******";
                    item.AwardedCustomerPhone = "******";
                }
            }
            return datas;
        }

        public IList<InsuredApplyInfo> GetByWaybillNoNotRevoke(string waybillNo)
        {
            string code = this.WrapStatementName("GetByWaybillNoNotRevoke");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, waybillNo);
        }

        /// <summary>
        /// Runs the same GetById statement as GetById but binds a bare id string, and collects
        /// every matching row into a list.
        /// </summary>
        public IList<InsuredApplyInfo> GetByIdList(string id)
        {
            string code = this.WrapStatementName("GetById");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, id);
        }
        public IList<InsuredApplyInfo> SingleFindPage(InsuredApplyCriterion obj)
        {
            string code = this.WrapStatementName("SingleFindPage");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, obj);
        }

        #region 2017-2-8 赔款支付单查询
        /// <summary>
        /// 赔款支付单查询
        /// </summary>
        public PageData<InsuredApplyInfo> GetInsuredPayBillData(PageCriterion<InsuredApplyCriterion> obj, int t)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // When t is 1, the result of the rest-page statement is returned as is, with no
            // decryption. Any other value takes the pay-bill path below.
            if (t==1)
            {
                return this.ExecuteQueryForPageList<InsuredApplyInfo, InsuredApplyCriterion>(this.WrapStatementName("FindInsuredRestPage"), obj);
            }
            PageData<InsuredApplyInfo> dl = this.ExecuteQueryForPageList<InsuredApplyInfo, InsuredApplyCriterion>(this.WrapStatementName("FindInsuredPayBillPage"), obj);
            // Decryption needs rows and a true IsSelectDetail. Because of short-circuiting,
            // obj.Criterion is read only when rows were found. Each of the three bank fields is
            // overwritten with the result of CryptoCommon.DesDecrypt.
            if (dl != null && dl.TotalRecords > 0&&obj.Criterion.IsSelectDetail)
            {
                foreach (var info in dl.DataBody)
                {
                    info.BankAccountName = CryptoCommon.DesDecrypt(info.BankAccountName);
                    info.BankAccountOpeningAddress = CryptoCommon.DesDecrypt(info.BankAccountOpeningAddress);
                    info.BankAccountCardid = CryptoCommon.DesDecrypt(info.BankAccountCardid);
                }
            }
            return dl;
        }

        /// <summary>
        /// 查询全部赔款支付单数据
        /// </summary>
        public IList<InsuredApplyInfo> ExportInsuredPayBillFindPage(InsuredApplyCriterion obj)
        {
            // The key passed here already carries an InsuredPayBill prefix, and the list helper
            // returns every matching row rather than one page.
            string code = this.WrapStatementName("InsuredPayBill.ExportInsuredPayBillPage");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, obj);
        }
        #endregion

        public void UpdateComplete(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("UpdateComplete");
            this.ExecuteUpdate(code, obj);
        }

        public void InsuredExamineUpdate(InsuredApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string code = this.WrapStatementName("InsuredExamineUpdate");
            this.ExecuteUpdate(code, obj);
        }

        ///<summary>
        ///2017-2-9 赔款申请（特殊保价件）扩展操作
        ///</summary>
        public IList<InsuredApplyInfo> FindInsuredExtendedAudit(InsuredApplyCriterion criterion)
        {
            string code = this.WrapStatementName("FindInsuredExtendedAudit");
            return this.ExecuteQueryForList<InsuredApplyInfo>(code, criterion);
        }
    }
}
