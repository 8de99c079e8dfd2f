/*
 * Holds the filter values for a paged birthday search. The interface in this document passes it to
 * FindBirthdayFromsingle wrapped in PageCriterion. Every property is a plain get/set over its own
 * private field, with no validation or defaults, so any member may be null. It repeats the fields
 * of BirthdayFromsingleInfo and adds ListStationCode, StartTime and EndTime.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{

    public class BirthdayFromsingleCriterion
    {
        private string m_id;
        private string m_waybillnoone;
        private string m_waybillnotwo;
        private string m_stationcode;
        /// <summary>
        /// The getter returns the stored List reference itself, so a caller that adds to the
        /// returned list also changes this criterion's contents.
        /// </summary>
        private List<string> m_liststationcode;
        private string m_stationname;
        private string m_sendidcard;
        private string m_senderphone;
        /// <summary>
        /// Nullable, so an unset time stays distinct from DateTime.MinValue. Every nullable field
        /// here starts as null.
        /// </summary>
        private DateTime? m_registrationtime;
        private string m_registrationcode;
        private string m_registrationname;
        /// <summary>
        /// A nullable decimal, so null and zero remain different values.
        /// </summary>
        private decimal? m_votes;
        private DateTime? m_modifytime;
        /// <summary>
        /// This field backs StartTime, but its name differs from the property's, so a search for
        /// StartTime alone will not find it.
        /// </summary>
        private DateTime? m_StartTim;
        private DateTime? m_EndTime;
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

        public List<string> ListStationCode
        {
            get { return m_liststationcode; }
            set { m_liststationcode = value; }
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

        public DateTime? StartTime
        {
            get { return m_StartTim; }
            set { m_StartTim = value; }
        }

         public DateTime? EndTime
         {
             get { return m_EndTime; }
             set { m_EndTime = value; }
         }

    }
}
