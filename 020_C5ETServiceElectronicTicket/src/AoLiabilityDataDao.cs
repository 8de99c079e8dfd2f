/*
 * Reads liability records through the base class's SQL map helpers. The caller's
 * LiabilitysCriterion is passed unchanged as the parameter object of the FindLiabilitysInfoList
 * statement, and each returned row becomes a LiabilitysInfo. The constructor must have run first,
 * since it supplies the DAO manager and the map namespace.
 */
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.Common;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 责任信息管理数据操作接口类
    /// </summary>
    public class AoLiabilityDataDao : BaseSqlMapDao,IAoLiabilityDataDao
    {
        /// <summary>
        /// sqlMapNamespace is set once here, and FindLiabilitysInfoList passes only the short
        /// statement name to WrapStatementName.
        /// </summary>
        public AoLiabilityDataDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.AoLiabilityData";

        }

        #region IAoLiabilityDataDao 成员

        public IList<LiabilitysInfo> FindLiabilitysInfoList(LiabilitysCriterion criterion)
        {
            string statementName = WrapStatementName("FindLiabilitysInfoList");
            IList<LiabilitysInfo> list = this.ExecuteQueryForList<LiabilitysInfo>(statementName, criterion);
            return list;
        }
        #endregion
    }
}
