/*
 * Lists ticket source types. Find passes the caller's TicketSourceInfo as the parameter object of
 * the Find statement in the map namespace spelled TiketSource, and each returned row becomes a
 * TicketSourceInfo. A null argument is passed through unchecked.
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
    /// 电子面单来源类型表数据操作接口类
    /// </summary>
    public class TicketSourceDao : BaseSqlMapDao,ITicketSourceDao
    {
        public TicketSourceDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TiketSource";

        }

        #region ITicketSourceDao 成员

        public IList<TicketSourceInfo> Find(TicketSourceInfo obj)
        {
            string statementName = WrapStatementName("Find");
            IList<TicketSourceInfo> list = this.ExecuteQueryForList<TicketSourceInfo>(statementName, obj);
            return list;
        }
        #endregion
    }
}
