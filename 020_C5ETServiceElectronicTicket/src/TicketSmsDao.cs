/*
 * Reads and maintains SMS notification records in the TicketMsg map. Insert, Update, Delete and
 * FindPage throw ArgumentNullException on a null argument. The three other methods pass a
 * TicketMsgCriterion unchecked and return a single value each: FindList returns a string, and
 * FindByTypeAndSourceID and CheckMsgInfo return an integer.
 */
using System;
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
    /// 短信通知表数据操作接口类
    /// </summary>
    public class TicketSmsDao : BaseSqlMapDao, ITicketSmsDao
    {
        public TicketSmsDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketMsg";

        }

        #region ITicketSmsDao 成员
        public string FindList(TicketMsgCriterion obj)
        {
            // Despite its name, this returns one string, the single value the Find statement
            // yields for the criterion.
            string statementName = WrapStatementName("Find");
            return ExecuteQueryForObject<string>(statementName, obj);
        }

        public int FindByTypeAndSourceID(TicketMsgCriterion obj)
        {
            string statementName = WrapStatementName("FindByTypeAndSourceID");
            // Reads an int scalar for the criterion, with no null check before the statement runs.
            return ExecuteQueryForObject<int>(statementName, obj);
        }

        public void InsertTicketMsg(TicketMsgInfo obj)
        {
            string statementName = WrapStatementName("Insert");
            if (obj == null)
                throw new ArgumentNullException();
            ExecuteInsert(statementName, obj);
        }

        public PageData<TicketMsgInfo> FindPage(PageCriterion<TicketMsgCriterion> obj)
        {
            string statementName = WrapStatementName("FindPage");
            if (obj == null)
                throw new ArgumentNullException();
            return ExecuteQueryForPageList<TicketMsgInfo, TicketMsgCriterion>(statementName, obj);
        }

        public void Delete(TicketMsgInfo obj)
        {
            // The mapped Delete statement runs through ExecuteUpdate and returns nothing to the
            // caller.
            string statementName = WrapStatementName("Delete");
            if (obj == null)
                throw new ArgumentNullException();
            ExecuteUpdate(statementName, obj);
        }

        public void Update(TicketMsgInfo obj)
        {
            string statementName = WrapStatementName("Update");
            if (obj == null)
                throw new ArgumentNullException();
            ExecuteUpdate(statementName, obj);
        }

        public int CheckMsgInfo(TicketMsgCriterion obj)
        {
            string statementName = WrapStatementName("CheckMsgInfo");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        #endregion
    }
}
