/*
 * Carries a single liability station identifier, kept in a private field behind a plain get/set
 * property.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class A_LibilityInfo
    {
        private string m_liabilitystationid;

        public string LiabilityStationId
        {
            get
            {
                return this.m_liabilitystationid;
            }
            // Any string, including null or empty, is stored as given, with no checks.
            set
            {
                this.m_liabilitystationid = value;
            }
        }
    }
}
