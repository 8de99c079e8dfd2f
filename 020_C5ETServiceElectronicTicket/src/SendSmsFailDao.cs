/*
 * Stores and reads records of failed SMS sends. Insert and Update throw ArgumentNullException on a
 * null record before any statement runs. FindSmsFailInfos runs Select with no parameter, and
 * FindByTicketCode returns an integer for one code. The map namespace string is the same one
 * TicketDetailDao sets, so statement names from both classes are read against that one map.
 */
using System.Collections.Generic;
using System;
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
    /// 发送短信失败数据操作接口类
    /// </summary>
    public class SendSmsFailDao : BaseSqlMapDao, ISendSmsFailDao
    {
        public SendSmsFailDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketDetail";

        }

        #region ISendSmsFailDao 成员

        /// <summary>
        /// The statement name is built before the null check, but a null record still throws
        /// ArgumentNullException naming obj and never reaches ExecuteInsert.
        /// </summary>
        public void Insert(SendSmsFailInfo obj)
        {
            string statementName = WrapStatementName("Insert");
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            ExecuteInsert(statementName, obj);
        }

        public IList<SendSmsFailInfo> FindSmsFailInfos()
        {
            // null is the parameter object, so the Select statement gets no caller-supplied value.
            string statementName = WrapStatementName("Select");
            return ExecuteQueryForList<SendSmsFailInfo>(statementName, null);
        }

        public int FindByTicketCode(string ticketCode)
        {
            // Despite the Find name, this reads an int scalar rather than a record.
            string statementName = WrapStatementName("FindByTicketCode");
            return ExecuteQueryForObject<int>(statementName, ticketCode);
        }
        
        public void Update(SendSmsFailInfo obj)
        {
            string statementName = WrapStatementName("Update");
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            ExecuteUpdate(statementName, obj);
        }

        #endregion
    }
}
