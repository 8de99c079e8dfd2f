/*
 * Carries a large set of optional values for one image input record: a waybill number, creation
 * and update details, sender and recipient contact and region fields, a series of nullable integer
 * flags, organisation codes and image details. Each property is a plain get/set pair over its own
 * private field, with no validation or link between members. Nullable types let most members stay
 * unset, but Id and TotalCount are plain ints, so on a new instance they read 0 rather than null.
 * Values pass through unchanged, including DateTime Kind and string whitespace.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Has only the implicit parameterless constructor; a new instance holds null in every string
    /// and nullable member and 0 in Id and TotalCount.
    /// </summary>
    public class ImageInputCriterion
    {
        /// <summary>
        /// Id is a non-nullable int, so a caller cannot tell an unset Id from an explicit 0; both
        /// read back as 0.
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private int m_id;

        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_waybillNo;

        /// <summary>
        /// Isocr is a nullable int while Isrs is a string, so the two are set differently even
        /// though their names are alike: Isocr takes a number or null, and Isrs takes any text,
        /// including an empty string.
        /// </summary>
        public int? Isocr
        {
            get { return m_isocr; }
            set { m_isocr = value; }
        }

        private int? m_isocr;

        public string Isrs
        {
            get { return m_isrs; }
            set { m_isrs = value; }
        }

        private string m_isrs;

        public string BillType
        {
            get { return m_billType; }
            set { m_billType = value; }
        }

        private string m_billType;

        /// <summary>
        /// CreateStartTime and CreateEndTime are independent nullable bounds; either may be null,
        /// and the setters do not check that the start precedes the end.
        /// </summary>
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

        /// <summary>
        /// The create and update groups each store a user code and a station code as strings;
        /// UpdateTime is a single value with no matching start or end pair.
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        private string m_createUserCode;

        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        private string m_createStationCode;

        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        private DateTime? m_updateTime;

        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        private string m_updateUserCode;

        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        private string m_updateStationCode;

        /// <summary>
        /// DeviceNumber is a string, so any leading zeros or letters in it are kept exactly as
        /// given.
        /// </summary>
        public string DeviceNumber
        {
            get { return m_deviceNumber; }
            set { m_deviceNumber = value; }
        }

        private string m_deviceNumber;

        /// <summary>
        /// The sender fields keep name, address, company, mobile, phone and region ids as separate
        /// strings, and nothing ties them together, so setting one leaves the others as they were.
        /// </summary>
        public string SenderName
        {
            get { return m_senderName; }
            set { m_senderName = value; }
        }

        private string m_senderName;

        public string SenderAddress
        {
            get { return m_senderAddress; }
            set { m_senderAddress = value; }
        }

        private string m_senderAddress;

        public string SenderComplany
        {
            get { return m_senderComplany; }
            set { m_senderComplany = value; }
        }

        private string m_senderComplany;

        public string SenderMobile
        {
            get { return m_senderMobile; }
            set { m_senderMobile = value; }
        }

        private string m_senderMobile;

        public string SenderPhone
        {
            get { return m_senderPhone; }
            set { m_senderPhone = value; }
        }

        private string m_senderPhone;

        /// <summary>
        /// Province, city and county ids are strings rather than numbers, so they are stored
        /// without parsing; for example, an id given as 010 stays 010 and is not turned into 10.
        /// </summary>
        public string SenderProvinceId
        {
            get { return m_senderProvinceId; }
            set { m_senderProvinceId = value; }
        }

        private string m_senderProvinceId;

        public string SenderCityId
        {
            get { return m_senderCityId; }
            set { m_senderCityId = value; }
        }

        private string m_senderCityId;

        public string SenderCountyId
        {
            get { return m_senderCountyId; }
            set { m_senderCountyId = value; }
        }

        private string m_senderCountyId;

        /// <summary>
        /// The recipient fields mirror the sender fields one for one, with the same types and the
        /// same lack of validation.
        /// </summary>
        public string RecipientName
        {
            get { return m_recipientName; }
            set { m_recipientName = value; }
        }

        private string m_recipientName;

        public string RecipientAddress
        {
            get { return m_recipientAddress; }
            set { m_recipientAddress = value; }
        }

        private string m_recipientAddress;

        public string RecipientComplany
        {
            get { return m_recipientComplany; }
            set { m_recipientComplany = value; }
        }

        private string m_recipientComplany;

        public string RecipientMobile
        {
            get { return m_recipientMobile; }
            set { m_recipientMobile = value; }
        }

        private string m_recipientMobile;

        public string RecipientPhone
        {
            get { return m_recipientPhone; }
            set { m_recipientPhone = value; }
        }

        private string m_recipientPhone;

        public string RecipientProvinceId
        {
            get { return m_recipientProvinceId; }
            set { m_recipientProvinceId = value; }
        }

        private string m_recipientProvinceId;

        public string RecipientCityId
        {
            get { return m_recipientCityId; }
            set { m_recipientCityId = value; }
        }

        private string m_recipientCityId;

        public string RecipientCountyId
        {
            get { return m_recipientCountyId; }
            set { m_recipientCountyId = value; }
        }

        private string m_recipientCountyId;

        /// <summary>
        /// Ispaycash through Isurgent are each a nullable int, so every one has three readable
        /// states: null, 0 and any other integer. Nothing here restricts them to 0 and 1, so a
        /// value such as 2 or -1 is stored as given.
        /// </summary>
        public int? Ispaycash
        {
            get { return m_ispaycash; }
            set { m_ispaycash = value; }
        }

        private int? m_ispaycash;

        public int? Payagreement
        {
            get { return m_payagreement; }
            set { m_payagreement = value; }
        }

        private int? m_payagreement;

        public int? Isnoncontrabandgoods
        {
            get { return m_isnoncontrabandgoods; }
            set { m_isnoncontrabandgoods = value; }
        }

        private int? m_isnoncontrabandgoods;

        public int? Isytoplane
        {
            get { return m_isytoplane; }
            set { m_isytoplane = value; }
        }

        private int? m_isytoplane;

        public int? Isdoucument
        {
            get { return m_isdoucument; }
            set { m_isdoucument = value; }
        }

        private int? m_isdoucument;

        public int? Ispaecel
        {
            get { return m_ispaecel; }
            set { m_ispaecel = value; }
        }

        private int? m_ispaecel;

        public int? Issupportvalue
        {
            get { return m_issupportvalue; }
            set { m_issupportvalue = value; }
        }

        private int? m_issupportvalue;

        public int? Iscc
        {
            get { return m_iscc; }
            set { m_iscc = value; }
        }

        private int? m_iscc;

        public int? Iscod
        {
            get { return m_iscod; }
            set { m_iscod = value; }
        }

        private int? m_iscod;

        public int? Isfragile
        {
            get { return m_isfragile; }
            set { m_isfragile = value; }
        }

        private int? m_isfragile;

        public int? Isurgent
        {
            get { return m_isurgent; }
            set { m_isurgent = value; }
        }

        private int? m_isurgent;

        /// <summary>
        /// UploadTime is a single nullable timestamp with no matching start or end pair in this
        /// class.
        /// </summary>
        public DateTime? UploadTime
        {
            get { return m_uploadTime; }
            set { m_uploadTime = value; }
        }

        private DateTime? m_uploadTime;

        /// <summary>
        /// Sourceorgcode and Desorgcode are separate strings; nothing compares them or requires
        /// them to differ.
        /// </summary>
        public string Sourceorgcode
        {
            get { return m_sourceorgcode; }
            set { m_sourceorgcode = value; }
        }

        private string m_sourceorgcode;

        public string Desorgcode
        {
            get { return m_desorgcode; }
            set { m_desorgcode = value; }
        }

        private string m_desorgcode;

        /// <summary>
        /// ImagePath is stored as raw text, with no check of its format and no access to the file
        /// system.
        /// </summary>
        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }
        private string m_imagePath;

        /// <summary>
        /// ImageSource is a nullable int that accepts any integer or null.
        /// </summary>
        public int? ImageSource
        {
            get { return m_imageSource; }
            set { m_imageSource = value; }
        }
        private int? m_imageSource;

        /// <summary>
        /// TotalCount is a plain int, so on a new instance it reads 0; no member of this class sets
        /// or updates it.
        /// </summary>
        public int TotalCount
        {
            get { return m_totalCount; }
            set { m_totalCount = value; }
        }
        private int m_totalCount;

        /// <summary>
        /// CreateStationName is held apart from CreateStationCode; setting one does not fill in or
        /// check the other.
        /// </summary>
        public string CreateStationName
        {
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }
        private string m_createStationName;
    }
}
