/*
 * Lists user platform records. The Find statement in the TicketUserPlatform map runs with the
 * caller's TicketUserPlatformInfo as its parameter object, and each row comes back as a
 * TicketUserPlatformInfo.
 */
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.Common;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using System.Collections;
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 电子面单用户平台数据操作接口类
    /// </summary>
    public class TicketUserPlatformDao : BaseSqlMapDao,ITicketUserPlatformDao
    {
        public TicketUserPlatformDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketUserPlatform";
        }

        #region ITicketUserPlatformDao 成员
        /// <summary>
        /// The argument is optional and defaults to null, so FindList() with no argument runs Find
        /// with no parameter object at all.
        /// </summary>
        public IList<TicketUserPlatformInfo> FindList(TicketUserPlatformInfo obj =null)
        {
            string statementName = WrapStatementName("Find");
            IList<TicketUserPlatformInfo> list = this.ExecuteQueryForList<TicketUserPlatformInfo>(statementName, obj);
            return list;
        }
        #endregion
    }
}
