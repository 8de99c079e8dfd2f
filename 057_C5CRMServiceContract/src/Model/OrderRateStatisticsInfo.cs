/*
 * Holds one row of the order acceptance and pickup statistics report. Each row is keyed by a
 * station code and name and carries success and failure counts for accepting orders and for
 * collecting them, a total, and the two success rates. Each property is a plain get/set over its
 * private field with no checks, so the values are whatever the caller fills in. Nothing here
 * computes OrderCount from the four counts, or the rates from the counts. The rates are strings,
 * so their format, such as a percentage with a sign, is set by whoever builds the row. It extends
 * CrmExtendInfo and adds only these fields.
 */
using System.Linq.Expressions;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 订单接揽报表Model
    /// </summary>
    public class OrderRateStatisticsInfo : CrmExtendInfo
    {
        #region 属性字段

        private string m_acceptstationcode;
        /// <summary>
        ///接单揽收网点权限
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptstationcode; }
            set { m_acceptstationcode = value; }
        }
        private string m_acceptstationname;
        /// <summary>
        /// 接单揽收分类
        /// </summary>
        public string AcceptStationName
        {
            get { return m_acceptstationname; }
            set { m_acceptstationname = value; }
        }
        /// <summary>
        /// The counts are ints with a default of 0, so a row whose counts were never filled shows
        /// zero rather than a missing value.
        /// </summary>
        private int m_successacceptcount;
        /// <summary>
        /// 接单成功数
        /// </summary>
        public int SuccessAcceptCount
        {
            get { return m_successacceptcount; }
            set { m_successacceptcount = value; }
        }
        private int m_failacceptcount;
        /// <summary>
        /// 接单失败数
        /// </summary>
        public int FailAcceptCount
        {
            get { return m_failacceptcount; }
            set { m_failacceptcount = value; }
        }
        private int m_successcanvasscount;
        /// <summary>
        /// 揽收成功数：
        /// </summary>
        public int SuccessCanvassCount
        {
            get { return m_successcanvasscount; }
            set { m_successcanvasscount = value; }
        }
        private int m_failcanvasscount;
        /// <summary>
        /// 揽收失败数
        /// </summary>
        public int FailCanvassCount
        {
            get { return m_failcanvasscount; }
            set { m_failcanvasscount = value; }
        }
        private int m_ordercount;
        /// <summary>
        /// 合计数
        /// </summary>
        public int OrderCount
        {
            get { return m_ordercount; }
            set { m_ordercount = value; }
        }
        private string m_acceptrate;
        /// <summary>
        /// 接单成功率
        /// </summary>
        public string AcceptRate
        {
            get { return m_acceptrate; }
            set { m_acceptrate = value; }
        }
        private string m_canvassrate;
        /// <summary>
        /// 揽收成功率
        /// </summary>
        public string CanvassRate
        {
            get { return m_canvassrate; }
            set { m_canvassrate = value; }
        }

        #endregion
    }
}
