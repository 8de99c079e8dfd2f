/*
 * Manages the customer detail rows that tickets are generated from. Single-row writes and the
 * paged query reject null input. The count and list queries used for ticket generation force the
 * criterion's RowNum to 5000 before they run. SelectCreateTicket trims CustomerDetailList's result
 * to a requested total. TicketDetailDao obtains this class through DaoObjectFactory to update a
 * customer's status after issuing a ticket.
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
    /// 客户详细信息表数据操作接口类
    /// </summary>
    public class TicketCustomerDetailDao : BaseSqlMapDao, ITicketCustomerDetailDao
    {
        public TicketCustomerDetailDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketCustomerDetail";


        }

        #region ITicketCustomerDetailDao 成员
        /// <summary>
        /// A null row throws ArgumentNullException with no parameter name, and this method runs the
        /// InsertTicketDetail entry of the map.
        /// </summary>
        public void InsertDetail(TicketCustomerDetailInfo obj)
        {
            string statementName = WrapStatementName("InsertTicketDetail");
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            ExecuteInsert(statementName, obj);
        }

        public int FindCountByWayBillNo(string waybillNo)
        {
            string statementName = WrapStatementName("FindCountByWayBillNo");
            return ExecuteQueryForObject<int>(statementName, waybillNo);

        }

        public void Update(TicketCustomerDetailInfo obj)
        {
            string statementName = WrapStatementName("Update");
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            ExecuteUpdate(statementName, obj);
        }

        public int CustomerDetailCount(TicketCustomerDetailCriterion obj)
        {
            // This overwrites RowNum on the caller's own criterion, so the caller sees 5000
            // afterwards. A null criterion fails here with NullReferenceException before any query
            // runs.
            obj.RowNum = 5000;
            string statementName = WrapStatementName("CustomerDetailCount");
            return ExecuteQueryForObject<int>(statementName, obj);
        }

        public IList<TicketCustomerDetailInfo> CustomerDetailList(TicketCustomerDetailCriterion obj)
        {
            // Sets the same RowNum of 5000 as CustomerDetailCount, so the count and the list run
            // with one RowNum value.
            obj.RowNum = 5000;
            string statementName = WrapStatementName("CustomerDetailList");
            return ExecuteQueryForList<TicketCustomerDetailInfo>(statementName, obj);
        }



        /// <summary>
        /// 【分页】客户电子面单
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<TicketCustomerDetailInfo> FindPage(PageCriterion<TicketCustomerDetailCriterion> obj)
        {
            string statementName = WrapStatementName("FindPage");
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            return ExecuteQueryForPageList<TicketCustomerDetailInfo, TicketCustomerDetailCriterion>(statementName, obj);
        }

        public IList<TicketCustomerDetailInfo> ExportDate(TicketCustomerDetailCriterion obj)
        {
            // The mapped name is spelled ExprotTicketCustomer. Unlike CustomerDetailList, this
            // path leaves RowNum as the caller set it.
            string statementName = WrapStatementName("ExprotTicketCustomer");
            return ExecuteQueryForList<TicketCustomerDetailInfo>(statementName, obj);
        }

        public int FindCountByPhone(TicketCustomerDetailCriterion criterion)
        {
            string statementName = WrapStatementName("FindCountByPhone");
            return ExecuteQueryForObject<int>(statementName, criterion);
        }

        /// <summary>
        /// 生成电子面单明细客户信息查询 
        /// </summary>
        /// <param name="total"></param>
        /// <param name="customerDetailCriterion"></param>
        /// <returns></returns>
        public IList<TicketCustomerDetailInfo> SelectCreateTicket(int total, TicketCustomerDetailCriterion customerDetailCriterion)
        {
            // Trims the fetched list to at most total rows. With 5000 rows fetched and a total of
            // 300, the first 300 are copied, in query order, into a new list. With 200 fetched and
            // a total of 300, the fetched list instance itself is returned.
            IList<TicketCustomerDetailInfo> customerDetailInfos = CustomerDetailList(customerDetailCriterion);
            IList<TicketCustomerDetailInfo> customerDetailInfos1 = null;
            // A negative total also takes this branch and yields an empty list, because the copy
            // loop runs zero times.
            if (customerDetailInfos.Count > total)
            {
                customerDetailInfos1 = new List<TicketCustomerDetailInfo>();
                for (int i = 0; i < total; i++)
                {
                    customerDetailInfos1.Add(customerDetailInfos[i]);
                }
            }
            else
            {
                customerDetailInfos1 = customerDetailInfos;
            }
            return customerDetailInfos1;
        }
        #endregion
    }
}
