/*
 * Carries one birthday record between client and service. InsertBirthdayFromsingle and
 * UpdateBirthdayFromsingle take it, and FindBirthdayFromsingle returns pages of it. Its properties
 * mirror BirthdayFromsingleCriterion without the list and time-range filters, and each is a bare
 * wrapper over a private field.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// The class is marked Serializable and has no DataContract attribute, so WCF's
    /// DataContractSerializer writes the private fields under their own names. Renaming or removing
    /// an m_ field therefore changes the wire format that callers depend on.
    /// </summary>
    [global::System.Serializable]
    public class BirthdayFromsingleInfo
    {
        private string m_id;
        private string m_waybillnoone;
        private string m_waybillnotwo;
        private string m_stationcode;
        private string m_stationname;
        private string m_sendidcard;
        private string m_senderphone;
        private DateTime? m_registrationtime;
        private string m_registrationcode;
        private string m_registrationname;
        /// <summary>
        /// Nullable, so a record can carry no vote value at all, and null is not treated the same
        /// as zero.
        /// </summary>
        private decimal? m_votes;
        /// <summary>
        /// As with the other DateTime? fields, null here means that no value was set.
        /// </summary>
        private DateTime? m_modifytime;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string WaybillNoOne
        {
            get { return m_waybillnoone; }
            set { m_waybillnoone = value; }
        }

        public string WaybillNoTwo
        {
            get { return m_waybillnotwo; }
            set { m_waybillnotwo = value; }
        }

        public string StationCode
        {
            get { return m_stationcode; }
            set { m_stationcode = value; }
        }

        public string StationName
        {
            get { return m_stationname; }
            set { m_stationname = value; }
        }

        public string SendIdCard
        {
            get { return m_sendidcard; }
            set { m_sendidcard = value; }
        }

        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }

        public DateTime? RegistrationTime
        {
            get { return m_registrationtime; }
            set { m_registrationtime = value; }
        }

        public string RegistrationCode
        {
            get { return m_registrationcode; }
            set { m_registrationcode = value; }
        }

        public string RegistrationName
        {
            get { return m_registrationname; }
            set { m_registrationname = value; }
        }

        public decimal? Votes
        {
            get { return m_votes; }
            set { m_votes = value; }
        }

        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }

    }

}
