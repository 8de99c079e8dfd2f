/*
 * Holds optional values for one received image input record: its own id, a link to an
 * ImageSendListId, creation and input-single time ranges, the image path and type, input recipient
 * details, real recipient region ids, employee details and status codes. Every property is a plain
 * get/set pair over a private field, with no validation or logic linking members. All members are
 * nullable except Id, which is a plain int and reads 0 on a new instance. The input and real
 * recipient region fields are separate, so setting one group never changes the other.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ImageInputReceiveCriterion
    {
        /// <summary>
        /// Id is a non-nullable int, so an unset Id and an explicit 0 look the same to a reader.
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private int m_id;

        /// <summary>
        /// ImageSendListId is nullable and stored apart from Id; nothing here checks that it refers
        /// to an existing record.
        /// </summary>
        public int? ImageSendListId
        {
            get { return m_imageSendListId; }
            set { m_imageSendListId = value; }
        }

        private int? m_imageSendListId;

        /// <summary>
        /// CreateTime is a single timestamp, while CreateStartTime and CreateEndTime form an
        /// independent range; all three are stored without being compared to one another.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        private DateTime? m_createTime;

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

        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_waybillNo;

        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }

        private string m_imagePath;

        public int? ImageType
        {
            get { return m_imageType; }
            set { m_imageType = value; }
        }

        private int? m_imageType;

        /// <summary>
        /// The Input-prefixed fields hold one set of recipient details as strings, including
        /// province, city and county ids, which are kept without parsing.
        /// </summary>
        public string InputUserName
        {
            get { return m_inputUserName; }
            set { m_inputUserName = value; }
        }

        private string m_inputUserName;

        public string InputRecipientName
        {
            get { return m_inputRecipientName; }
            set { m_inputRecipientName = value; }
        }

        private string m_inputRecipientName;

        public string InputRecipientComplany
        {
            get { return m_inputRecipientComplany; }
            set { m_inputRecipientComplany = value; }
        }

        private string m_inputRecipientComplany;

        public string InputRecipientMobile
        {
            get { return m_inputRecipientMobile; }
            set { m_inputRecipientMobile = value; }
        }

        private string m_inputRecipientMobile;

        public string InputRecipientPhone
        {
            get { return m_inputRecipientPhone; }
            set { m_inputRecipientPhone = value; }
        }

        private string m_inputRecipientPhone;

        public string InputRecipientProvinceId
        {
            get { return m_inputRecipientProvinceId; }
            set { m_inputRecipientProvinceId = value; }
        }

        private string m_inputRecipientProvinceId;

        public string InputRecipientCityId
        {
            get { return m_inputRecipientCityId; }
            set { m_inputRecipientCityId = value; }
        }

        private string m_inputRecipientCityId;

        public string InputRecipientCountyId
        {
            get { return m_inputRecipientCountyId; }
            set { m_inputRecipientCountyId = value; }
        }

        private string m_inputRecipientCountyId;

        public string InputRecipientAddress
        {
            get { return m_inputRecipientAddress; }
            set { m_inputRecipientAddress = value; }
        }

        private string m_inputRecipientAddress;

        /// <summary>
        /// The RealRecipient region ids form a second, separate set beside the Input ones; nothing
        /// here copies or compares values between the two.
        /// </summary>
        public string RealRecipientProvinceId
        {
            get { return m_realRecipientProvinceId; }
            set { m_realRecipientProvinceId = value; }
        }

        private string m_realRecipientProvinceId;

        public string RealRecipientCityId
        {
            get { return m_realRecipientCityId; }
            set { m_realRecipientCityId = value; }
        }

        private string m_realRecipientCityId;

        public string RealRecipientCountyId
        {
            get { return m_realRecipientCountyId; }
            set { m_realRecipientCountyId = value; }
        }

        private string m_realRecipientCountyId;

        /// <summary>
        /// Status and JobStatus are both nullable ints with no allowed range, so any integer or
        /// null is accepted, and each is set apart from the other.
        /// </summary>
        public int? Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        private int? m_status;

        /// <summary>
        /// InputSingleStartTime and InputSingleEndTime are stored as given, without checking that
        /// the start comes before the end.
        /// </summary>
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

        /// <summary>
        /// TakingEmpCode and TakingEmpName are separate strings; setting the code does not fill in
        /// or check the name.
        /// </summary>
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

        public string DesOrgCode
        {
            get { return m_desOrgCode; }
            set { m_desOrgCode = value; }
        }
        private string m_desOrgCode;

        public int? JobStatus
        {
            get { return m_jobStatus; }
            set { m_jobStatus = value; }
        }
        private int? m_jobStatus;

    }
}
