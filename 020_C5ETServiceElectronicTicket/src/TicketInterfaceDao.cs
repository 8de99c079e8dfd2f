/*
 * Lists ticket interface records. FindList passes the caller's TicketInterfaceInfo as the
 * parameter object of the Find statement in the TicketInterface map and returns each row as a
 * TicketInterfaceInfo. There is no null check, so a null argument reaches the statement as a null
 * parameter.
 */
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using IBatisNet.DataAccess;
using System.Collections;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Common;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 电子面单电子表数据操作接口类
    /// </summary>
    public class TicketInterfaceDao : BaseSqlMapDao,ITicketInterfaceDao
    {
        public TicketInterfaceDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketInterface";
        }

        #region ITicketInterfaceDao 成员
        public IList<TicketInterfaceInfo> FindList(TicketInterfaceInfo obj)
        {
            string statementName = WrapStatementName("Find");
            IList<TicketInterfaceInfo> list = this.ExecuteQueryForList<TicketInterfaceInfo>(statementName, obj);
            return list;
        }
        #endregion
    }
}
