/*
 * Holds a set of optional values describing one distribution record: upload, receive, distribute,
 * download and input timestamps, station and user codes, paired start and end times, and a list of
 * ids. Every property is a plain get/set pair over its own private field, except ListId, which
 * reads and writes the public field listId. There is no validation, conversion or cross-field
 * logic, so each value comes back exactly as it was stored. Every member is a reference type or a
 * nullable value type, so a freshly constructed instance has every member null.
 */
using System;
using System.Collections.Generic;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so it is filled in with an object
    /// initializer or individual setters; no setter depends on another member being set first.
    /// </summary>
    public class DistributeSingleDetailCriterion
    {
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_id;

        /// <summary>
        /// A single UploadTime sits beside the UploadStartTime and UploadEndTime pair further down,
        /// and the two are stored independently; setting one never changes the other.
        /// </summary>
        public DateTime? UploadTime
        {
            get { return m_uploadTime; }
            set { m_uploadTime = value; }
        }

        private DateTime? m_uploadTime;

        public string UploadStationCode
        {
            get { return m_uploadStationCode; }
            set { m_uploadStationCode = value; }
        }

        private string m_uploadStationCode;

        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_waybillNo;

        public DateTime? ReceiveTime
        {
            get { return m_receiveTime; }
            set { m_receiveTime = value; }
        }

        private DateTime? m_receiveTime;

        public DateTime? DistributeTime
        {
            get { return m_distributeTime; }
            set { m_distributeTime = value; }
        }

        private DateTime? m_distributeTime;

        public string DistributeUserCode
        {
            get { return m_distributeUserCode; }
            set { m_distributeUserCode = value; }
        }

        private string m_distributeUserCode;

        public string DistributeStationCode
        {
            get { return m_distributeStationCode; }
            set { m_distributeStationCode = value; }
        }

        private string m_distributeStationCode;

        public DateTime? DownloadTime
        {
            get { return m_downloadTime; }
            set { m_downloadTime = value; }
        }

        private DateTime? m_downloadTime;

        public string DownloadUserCode
        {
            get { return m_downloadUserCode; }
            set { m_downloadUserCode = value; }
        }

        private string m_downloadUserCode;

        public string DownloadStationCode
        {
            get { return m_downloadStationCode; }
            set { m_downloadStationCode = value; }
        }

        private string m_downloadStationCode;

        public DateTime? InputSingleTime
        {
            get { return m_inputSingleTime; }
            set { m_inputSingleTime = value; }
        }

        private DateTime? m_inputSingleTime;

        /// <summary>
        /// Status accepts any integer, including zero and negatives, or null; no range or set of
        /// allowed values is enforced here.
        /// </summary>
        public int? Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        private int? m_status;

        /// <summary>
        /// IsNeedDown and IsAllowOrderDownload are strings rather than booleans, so any text, an
        /// empty string or null is stored unchanged, and nothing here limits them to a fixed set of
        /// values.
        /// </summary>
        public string IsNeedDown
        {
            get { return m_isNeedDown; }
            set { m_isNeedDown = value; }
        }

        private string m_isNeedDown;

        /// <summary>
        /// RowNum is a nullable int held like any other member; nothing in the class assigns or
        /// increments it.
        /// </summary>
        public int? RowNum
        {
            get { return m_rowNum; }
            set { m_rowNum = value; }
        }

        private int? m_rowNum;

        public string IsAllowOrderDownload
        {
            get { return m_isAllowOrderDownload; }
            set { m_isAllowOrderDownload = value; }
        }

        private string m_isAllowOrderDownload;

        /// <summary>
        /// listId is a public field, and ListId returns and replaces that same reference, so a
        /// write through either is seen by the other. Assigning a list stores the caller's
        /// instance, so later Add or Remove calls on that list change what ListId returns.
        /// </summary>
        public IList<string> listId;

        public IList<string> ListId
        {
            get { return listId; }
            set { listId = value; }
        }


        public string TakingEmpCode
        {
            get { return m_takingEmpCode; }
            set { m_takingEmpCode = value; }
        }

        private string m_takingEmpCode;


        public string TakingEmpName
        {
            get { return m_takingEmpName; }
            set { m_takingEmpName = value; }
        }

        private string m_takingEmpName;


        /// <summary>
        /// UploadStartTime and UploadEndTime form a range whose bounds are stored as given without
        /// being compared, so an end earlier than its start is kept as is; the receive and
        /// input-single pairs below behave the same way.
        /// </summary>
        public DateTime? UploadStartTime
        {
            get { return m_uploadStartTime; }
            set { m_uploadStartTime = value; }
        }

        private DateTime? m_uploadStartTime;


        public DateTime? UploadEndTime
        {
            get { return m_uploadEndTime; }
            set { m_uploadEndTime = value; }
        }

        private DateTime? m_uploadEndTime;


        public DateTime? ReceiveStartTime
        {
            get { return m_receiveStartTime; }
            set { m_receiveStartTime = value; }
        }

        private DateTime? m_receiveStartTime;


        public DateTime? ReceiveEndTime
        {
            get { return m_receiveEndTime; }
            set { m_receiveEndTime = value; }
        }

        private DateTime? m_receiveEndTime;

        public DateTime? InputSingleStartTime
        {
            get { return m_inputSingleStartTime; }
            set { m_inputSingleStartTime = value; }
        }

        private DateTime? m_inputSingleStartTime;


        public DateTime? InputSingleEndTime
        {
            get { return m_inputSingleEndTime; }
            set { m_inputSingleEndTime = value; }
        }

        private DateTime? m_inputSingleEndTime;

        public int? CheckCount
        {
            get { return m_checkCount; }
            set { m_checkCount = value; }
        }

        private int? m_checkCount;

        /// <summary>
        /// The properties are spelled Extint1 and Extint2 while their fields are m_extInt1 and
        /// m_extInt2, so any lookup of these members by name must use the property spelling.
        /// </summary>
        public int? Extint1
        {
            get { return m_extInt1; }
            set { m_extInt1 = value; }
        }

        private int? m_extInt1;

        public int? Extint2
        {
            get { return m_extInt2; }
            set { m_extInt2 = value; }
        }

        private int? m_extInt2;
    }
}
