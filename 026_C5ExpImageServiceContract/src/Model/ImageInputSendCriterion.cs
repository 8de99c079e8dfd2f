/*
 * Holds optional values for an image send record: id, waybill number, creation and send time
 * ranges, status codes, a send station code, a source code and a list of stations. Each property
 * wraps a private field with no checks, and every member is nullable or a reference type, so a new
 * instance reads null throughout.
 */
using System;
using System.Collections.Generic;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ImageInputSendCriterion
    {
        /// <summary>
        /// Id is a nullable int here, unlike the plain int Id in the related classes, so it can be
        /// left unset rather than read back as 0.
        /// </summary>
        public int? Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private int? m_id;

        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_waybillNo;

        public DateTime? CreateStartTime
        {
            get { return m_createStartTime; }
            set { m_createStartTime = value; }
        }

        private DateTime? m_createStartTime;

        public DateTime? CreateEndTime
        {
            get { return m_createEndTime; }
            set { m_createEndTime = value; }
        }

        private DateTime? m_createEndTime;

        public DateTime? SendStartTime
        {
            get { return m_sendStartTime; }
            set { m_sendStartTime = value; }
        }

        private DateTime? m_sendStartTime;

        public DateTime? SendEndTime
        {
            get { return m_sendEndTime; }
            set { m_sendEndTime = value; }
        }

        private DateTime? m_sendEndTime;

        public int? Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        private int? m_status;

        /// <summary>
        /// DeleteTag, SendStationCode and SourceProCode use backing fields without the m_ prefix
        /// that the other members use; access works the same way.
        /// </summary>
        public int? DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        private int? deleteTag;

        public int? JobStatus
        {
            get { return m_jobStatus; }
            set { m_jobStatus = value; }
        }

        private int? m_jobStatus;
        public string SendStationCode
        {
            get { return sendStationCode; }
            set { sendStationCode = value; }
        }
        private string sendStationCode;

        public string SourceProCode
        {
            get { return sourceProCode; }
            set { sourceProCode = value; }
        }
        private string sourceProCode;

        /// <summary>
        /// StationList stores the caller's list reference, so later changes to that list are
        /// visible through this property; it is null until set.
        /// </summary>
        public IList<string> StationList
        {
            get { return stationList; }
            set { stationList = value; }
        }

        private IList<string> stationList;
    }
}
