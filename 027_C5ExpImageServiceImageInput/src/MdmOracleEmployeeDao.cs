/*
 * Loads employee records for one version string through the GetInfoByVersionNo statement of its
 * own IBatisNet SQL map. A null version throws before any query; an empty string is passed
 * through.
 */
using System;
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class MdmOracleEmployeeDao : BaseSqlMapDao, IMdmOracleEmployeeDao
    {
        public MdmOracleEmployeeDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmOracleEmployeeConfig";
        }

        public IList<MdmOracleEmployeeInfo> GetInfoByVersionNo(string version) {
            if (version == null)
                throw new ArgumentNullException("version");
            string sqlId = base.WrapStatementName("GetInfoByVersionNo");
            return base.ExecuteQueryForList<MdmOracleEmployeeInfo>(sqlId, version);
        }
    }
}
