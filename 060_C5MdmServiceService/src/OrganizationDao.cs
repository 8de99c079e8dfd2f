/*
 * Maps the organization and district queries onto named statements in the Mdm SQL map. Each method
 * wraps a statement id with WrapStatementName and runs it through the base class, either as a list
 * query or as a single-object query.
 */
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Service.Service
{
    public class OrganizationDao : BaseSqlMapDao, IOrganizationDao
    {
        /// <summary>
        /// Sets the DaoManager and sqlMapNamespace used by the base class. Both are assigned before
        /// any query method can run.
        /// </summary>
        public OrganizationDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "Mdm";
        }


        /// <summary>
        /// 查找所有可用的机构
        /// </summary>   
        public IList<OrganizationInfo> FindAllOrg()
        {
            string sqlId = this.WrapStatementName("FindAllOrg");
            // The list queries pass null as the parameter object, so the statement gets no input.
            return ExecuteQueryForList<OrganizationInfo>(sqlId, null);
        }


        public IList<DistrictInfo> FindAllDistrict()
        {

            string sqlId = this.WrapStatementName("FindAllDistrict");
            return ExecuteQueryForList<DistrictInfo>(sqlId, null);
        }

        public IList<DistrictInfo> FindAllOrgDistrict()
        {

            string sqlId = this.WrapStatementName("FindAllOrgDistrict");
            return ExecuteQueryForList<DistrictInfo>(sqlId, null);
        }
        public OrganizationInfo FindOrgByCode(string orgCode)
        {
            string sql = this.WrapStatementName("FindOrgByCode");
            // The single-object queries pass the raw code or id string as the statement parameter
            // and return whatever object the base class yields.
            return ExecuteQueryForObject<OrganizationInfo>(sql, orgCode);
        }

        public OrganizationInfo FindOrgById(string orgId)
        {
            string sql = this.WrapStatementName("FindOrgById");
            return ExecuteQueryForObject<OrganizationInfo>(sql, orgId);
        }

        public DistrictInfo FindDictById(string dictId)
        {
            string sql = this.WrapStatementName("FindDictById");
            return ExecuteQueryForObject<DistrictInfo>(sql, dictId);
        }

        public DistrictInfo FindDictByOrgCode(string OrgCode)
        {
            string sql = this.WrapStatementName("FindDictByOrgCode");
            return ExecuteQueryForObject<DistrictInfo>(sql, OrgCode);
        }
    }
}
