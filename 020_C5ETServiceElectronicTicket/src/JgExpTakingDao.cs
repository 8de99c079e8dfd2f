/*
 * Looks up one taking record per waybill. The waybill number is the only parameter of the
 * FindTakingByWaybillNo statement in the JgExpTaking map, and the single result comes back as a
 * JgExpTakingInfo.
 */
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
    /// 集网揽件信息管理数据操作接口类
    /// </summary>
    public class JgExpTakingDao : BaseSqlMapDao, IJgExpTakingDao
    {
        public JgExpTakingDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.JgExpTaking";
        }

        #region IJgExpTakingDao 成员
        /// <summary>
        /// ExecuteQueryForObject reads one object for the number, and waybillNo goes to the
        /// statement without any check here.
        /// </summary>
        public JgExpTakingInfo FindTakingByWaybillNo(string waybillNo)
        {
            string statementName = WrapStatementName("FindTakingByWaybillNo");
            return ExecuteQueryForObject<JgExpTakingInfo>(statementName, waybillNo);
        }
        #endregion
    }
}
