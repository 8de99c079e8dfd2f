/*
 * Runs the mapped statement GetInfoByVersionNo, wrapped by the base class with the
 * MdmOracleOrgConfig namespace set in the constructor, and returns the matching MdmOracleOrgInfo
 * rows; the given DAO manager is stored for the base class, and a null version throws first.
 */
using System;
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;
using System.Collections;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class MdmOracleOrgDao : BaseSqlMapDao, IMdmOracleOrgDao
    {
        public MdmOracleOrgDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmOracleOrgConfig";
        }

        public IList<MdmOracleOrgInfo> GetInfoByVersionNo(string version)
        {
            if (version == null) throw new ArgumentNullException("version");
            string sqlMapName = WrapStatementName("GetInfoByVersionNo");
            return ExecuteQueryForList<MdmOracleOrgInfo>(sqlMapName, version);
        }
    }
}
