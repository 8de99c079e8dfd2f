/*
 * Checks whether a waybill number is present among orders, using two separate named statements for
 * the regular and the offline case, each returning an int.
 */
using System;

using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.DataAccess;
namespace C5.ExpImage.Service.ImageInput
{
    public class CalderenOrderDao : BaseSqlMapDao, ICalderenOrderDao
    {
        #region 构造方法
        public CalderenOrderDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.CalderenOrderConfig";
        }
        #endregion

        /// <summary>
        /// 根据运单号查询是否在订单中
        /// </summary>
        public int WaybillNoIsInOrder(string waybillno)
        {
            // A null number is rejected before any query runs, so callers get
            // ArgumentNullException rather than a database error; an empty string is not rejected
            // and is passed through.
            if (waybillno == null) throw new ArgumentNullException("waybillno");
            string statementName = this.WrapStatementName("WaybillNoIsInOrder");
            return this.ExecuteQueryForObject<int>(statementName, waybillno);
        }

        public int WaybillNoIsInOrderOffline(string waybillno)
        {
            if (waybillno == null) throw new ArgumentNullException("waybillno");
            string statementName = this.WrapStatementName("WaybillNoIsInOrderOffline");
            return this.ExecuteQueryForObject<int>(statementName, waybillno);
        }
    }
}
