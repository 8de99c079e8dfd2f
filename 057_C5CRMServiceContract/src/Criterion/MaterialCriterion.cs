/*
 * Carries SubscribeOrg and AllotOrg codes and names plus OutwarehouseTime and AllotTime as a
 * criterion derived from CrmExtendCriterion. Each field backs one property through a plain get and
 * set, and all start null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class MaterialCriterion : CrmExtendCriterion
    {

        private string m_subscribeorgCode;
        private string m_subscribeorgName;
        /// <summary>
        /// Both times are nullable DateTime values, so either can be left unset independently of
        /// the other.
        /// </summary>
        private Nullable<DateTime> m_outwarehouseTime;
        private string m_allotorgCode;
        private string m_allotorgName;
        private Nullable<DateTime> m_allotTime;

		public string SubscribeOrgCode
		{
			get { return m_subscribeorgCode; }
			set { m_subscribeorgCode = value; }
		}
		public string SubscribeOrgName
		{
			get { return m_subscribeorgName; }
			set { m_subscribeorgName = value; }
		}
		public Nullable<DateTime> OutwarehouseTime
		{
			get { return m_outwarehouseTime; }
			set { m_outwarehouseTime = value; }
		}
		public string AllotOrgCode
		{
			get { return m_allotorgCode; }
			set { m_allotorgCode = value; }
		}
		public string AllotOrgName
		{
			get { return m_allotorgName; }
			set { m_allotorgName = value; }
		}
		public Nullable<DateTime> AllotTime
		{
			get { return m_allotTime; }
			set { m_allotTime = value; }
		}

    }
}
