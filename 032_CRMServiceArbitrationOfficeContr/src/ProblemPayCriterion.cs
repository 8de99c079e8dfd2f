/*
 * Carries the fields of a payout record query or transfer: payout and appeal ids, waybill,
 * reporting and processing people, contact phone, dates, amount and remark. Each property only
 * passes its value to a private field and back, and every member starts as null because all of
 * them are strings or nullables.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 赔付单查询条件
    /// </summary>
    [Serializable]
    public class ProblemPayCriterion
    {
        private string m_payId;

        public string PayId
        {
            get { return m_payId; }
            set { m_payId = value; }
        }
        /// <summary>
        /// ApplyId is a string key to an appeal, held apart from PayId; setting one leaves the
        /// other untouched.
        /// </summary>
        private string m_applyId;

        public string ApplyId
        {
            get { return m_applyId; }
            set { m_applyId = value; }
        }
        /// <summary>
        /// ReportDate and ProcessDate are single nullable timestamps, not ranges.
        /// </summary>
        private Nullable<DateTime> m_reportDate;

        public Nullable<DateTime> ReportDate
        {
            get { return m_reportDate; }
            set { m_reportDate = value; }
        }
        private string m_WaybillNo;

        public string WaybillNo
        {
            get { return m_WaybillNo; }
            set { m_WaybillNo = value; }
        }
        private string m_reportUserCode;

        public string ReportUserCode
        {
            get { return m_reportUserCode; }
            set { m_reportUserCode = value; }
        }
        private string m_reportUserName;

        public string ReportUserName
        {
            get { return m_reportUserName; }
            set { m_reportUserName = value; }
        }
        private string m_processUserCode;

        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        private string m_processUserName;

        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }
        /// <summary>
        /// The phone is kept as a string, so leading zeros and separators survive as entered.
        /// </summary>
        private string m_processTelephone;

        public string ProcessTelephone
        {
            get { return m_processTelephone; }
            set { m_processTelephone = value; }
        }
        private Nullable<DateTime> m_processDate;

        public Nullable<DateTime> ProcessDate
        {
            get { return m_processDate; }
            set { m_processDate = value; }
        }
        /// <summary>
        /// The amount is int?, so it holds whole numbers only; a fractional value has to be rounded
        /// or scaled before it is assigned, and null stays distinct from 0.
        /// </summary>
        private Nullable<int> m_processAmount;

        public Nullable<int> ProcessAmount
        {
            get { return m_processAmount; }
            set { m_processAmount = value; }
        }
        private string m_remark;

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

    }


}
