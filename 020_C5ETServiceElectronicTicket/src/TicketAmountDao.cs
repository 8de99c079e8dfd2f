/*
 * Reads ticket amount types from the map namespace spelled TicektAmount. FindList passes the
 * caller's TicketAmountInfo to the Find statement as its parameter object and returns every row.
 * FindAmountById returns one amount for an id.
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
    /// 电子面单金额类型表数据操作接口类
    /// </summary>
    public class TicketAmountDao : BaseSqlMapDao,ITicketAmountDao
    {
        public TicketAmountDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicektAmount";
        }

        #region ITicketAmountDao 成员
        public IList<TicketAmountInfo> FindList(TicketAmountInfo obj)
        {
            string statementName = WrapStatementName("Find");
            IList<TicketAmountInfo> list = this.ExecuteQueryForList<TicketAmountInfo>(statementName, obj);
            return list;
        }

        /// <summary>
        /// The result type is double?, so a null amount can reach callers, who must check HasValue
        /// before using it.
        /// </summary>
        public double? FindAmountById(string id)
        {
            string statementName = WrapStatementName("FindAmountById");
            return ExecuteQueryForObject<double?>(statementName, id);
        }


        #endregion
    }
}
