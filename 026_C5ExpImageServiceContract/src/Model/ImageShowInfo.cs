using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 导出文件信息实体类
    /// </summary>
    public class ImageShowInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_id;
        /// <summary>
        /// waybillNo
        /// </summary>
        private string m_waybillNo;
        /// <summary>
        /// isocr
        /// </summary>
        private int? m_isocr;
        /// <summary>
        /// isrs
        /// </summary>
        private string m_isrs;
        /// <summary>
        /// billType
        /// </summary>
        private string m_billType;
        /// <summary>
        /// createTime
        /// </summary>
        private DateTime? m_createTime;
        /// <summary>
        /// createUserCode
        /// </summary>
        private string m_createUserCode;
        /// <summary>
        /// createStationCode
        /// </summary>
        private string m_createStationCode;
        /// <summary>
        /// updateTime
        /// </summary>
        private DateTime? m_updateTime;
        /// <summary>
        /// updateUserCode
        /// </summary>
        private string m_updateUserCode;
        /// <summary>
        /// updateStationCode
        /// </summary>
        private string m_updateStationCode;
        /// <summary>
        /// deviceNumber
        /// </summary>
        private string m_deviceNumber;
        /// <summary>
        /// senderName
        /// </summary>
        private string m_senderName;
        /// <summary>
        /// senderAddress
        /// </summary>
        private string m_senderAddress;
        /// <summary>
        /// senderComplany
        /// </summary>
        private string m_senderComplany;
        /// <summary>
        /// senderMobile
        /// </summary>
        private string m_senderMobile;
        /// <summary>
        /// senderPhone
        /// </summary>
        private string m_senderPhone;
        /// <summary>
        /// senderProvinceId
        /// </summary>
        private string m_senderProvinceId;
        /// <summary>
        /// senderCityId
        /// </summary>
        private string m_senderCityId;
        /// <summary>
        /// senderCountyId
        /// </summary>
        private string m_senderCountyId;
        /// <summary>
        /// recipientName
        /// </summary>
        private string m_recipientName;
        /// <summary>
        /// recipientAddress
        /// </summary>
        private string m_recipientAddress;
        /// <summary>
        /// recipientComplany
        /// </summary>
        private string m_recipientComplany;
        /// <summary>
        /// recipientMobile
        /// </summary>
        private string m_recipientMobile;
        /// <summary>
        /// recipientPhone
        /// </summary>
        private string m_recipientPhone;
        /// <summary>
        /// recipientProvinceId
        /// </summary>
        private string m_recipientProvinceId;
        /// <summary>
        /// recipientCityId
        /// </summary>
        private string m_recipientCityId;
        /// <summary>
        /// recipientCountyId
        /// </summary>
        private string m_recipientCountyId;
        /// <summary>
        /// ispaycash
        /// </summary>
        private int? m_ispaycash;
        /// <summary>
        /// payagreement
        /// </summary>
        private int? m_payagreement;
        /// <summary>
        /// isnoncontrabandgoods
        /// </summary>
        private int? m_isnoncontrabandgoods;
        /// <summary>
        /// ytoplane
        /// </summary>
        private int? m_isytoplane;
        /// <summary>
        /// isdoucument
        /// </summary>
        private int? m_isdoucument;
        /// <summary>
        /// ispaecel
        /// </summary>
        private int? m_ispaecel;
        /// <summary>
        /// issupportvalue
        /// </summary>
        private int? m_issupportvalue;
        /// <summary>
        /// iscc
        /// </summary>
        private int? m_iscc;
        /// <summary>
        /// iscod
        /// </summary>
        private int? m_iscod;
        /// <summary>
        /// isfragile
        /// </summary>
        private int? m_isfragile;
        /// <summary>
        /// isurgent
        /// </summary>
        private int? m_isurgent;
        /// <summary>
        /// uploadTime
        /// </summary>
        private DateTime? m_uploadTime;

        /// <summary>
        /// sourceorgcode
        /// </summary>
        private string m_sourceorgcode;
        /// <summary>
        /// desorgcode
        /// </summary>
        private string m_desorgcode;

        /// <summary>
        /// imagePath
        /// </summary>
        private string m_imagePath;
        /// <summary>
        /// ImageByte
        /// </summary>
        private byte[] m_imagebyteShow;

        /// <summary>
        /// ImageSource
        /// </summary>
        private int? m_imageSource;



        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            // Id is a plain int, so a new instance reads 0 until it is set. An unsaved record
            // cannot be told apart from one whose Id really is 0.
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// waybillNo
        /// </summary>
        public string WaybillNo
        {
            // No check is made here, so a null, empty or repeated waybill number is stored as
            // given.
            set { m_waybillNo = value; }
            get { return m_waybillNo; }
        }
        /// <summary>
        /// isocr
        /// </summary>
        public int? Isocr
        {
            // Isocr is int?, while Picture.OCR is a string, so copying between them needs a parse.
            // Null here stays distinct from 0.
            set { m_isocr = value; }
            get { return m_isocr; }
        }
        /// <summary>
        /// isrs
        /// </summary>
        public string Isrs
        {
            // Isrs is a string, unlike the other Is-prefixed members, which are int?. It pairs
            // with Picture.RS without conversion.
            set { m_isrs = value; }
            get { return m_isrs; }
        }
        /// <summary>
        /// billType
        /// </summary>
        public string BillType
        {
            set { m_billType = value; }
            get { return m_billType; }
        }
        /// <summary>
        /// createTime
        /// </summary>
        public DateTime? CreateTime
        {
            // CreateTime, UpdateTime and UploadTime are nullable, and null means no time was
            // recorded. Nothing here fixes their DateTimeKind or keeps UpdateTime later than
            // CreateTime.
            set { m_createTime = value; }
            get { return m_createTime; }
        }
        /// <summary>
        /// createUserCode
        /// </summary>
        public string CreateUserCode
        {
            set { m_createUserCode = value; }
            get { return m_createUserCode; }
        }
        /// <summary>
        /// createStationCode
        /// </summary>
        public string CreateStationCode
        {
            set { m_createStationCode = value; }
            get { return m_createStationCode; }
        }
        /// <summary>
        /// updateTime
        /// </summary>
        public DateTime? UpdateTime
        {
            set { m_updateTime = value; }
            get { return m_updateTime; }
        }
        /// <summary>
        /// updateUserCode
        /// </summary>
        public string UpdateUserCode
        {
            set { m_updateUserCode = value; }
            get { return m_updateUserCode; }
        }
        /// <summary>
        /// updateStationCode
        /// </summary>
        public string UpdateStationCode
        {
            set { m_updateStationCode = value; }
            get { return m_updateStationCode; }
        }
        /// <summary>
        /// deviceNumber
        /// </summary>
        public string DeviceNumber
        {
            set { m_deviceNumber = value; }
            get { return m_deviceNumber; }
        }
        /// <summary>
        /// senderName
        /// </summary>
        public string SenderName
        {
            set { m_senderName = value; }
            get { return m_senderName; }
        }
        /// <summary>
        /// senderAddress
        /// </summary>
        public string SenderAddress
        {
            set { m_senderAddress = value; }
            get { return m_senderAddress; }
        }
        /// <summary>
        /// senderComplany
        /// </summary>
        public string SenderComplany
        {
            set { m_senderComplany = value; }
            get { return m_senderComplany; }
        }
        /// <summary>
        /// senderMobile
        /// </summary>
        public string SenderMobile
        {
            set { m_senderMobile = value; }
            get { return m_senderMobile; }
        }
        /// <summary>
        /// senderPhone
        /// </summary>
        public string SenderPhone
        {
            set { m_senderPhone = value; }
            get { return m_senderPhone; }
        }
        /// <summary>
        /// senderProvinceId
        /// </summary>
        public string SenderProvinceId
        {
            set { m_senderProvinceId = value; }
            get { return m_senderProvinceId; }
        }
        /// <summary>
        /// senderCityId
        /// </summary>
        public string SenderCityId
        {
            set { m_senderCityId = value; }
            get { return m_senderCityId; }
        }
        /// <summary>
        /// senderCountyId
        /// </summary>
        public string SenderCountyId
        {
            set { m_senderCountyId = value; }
            get { return m_senderCountyId; }
        }
        /// <summary>
        /// recipientName
        /// </summary>
        public string RecipientName
        {
            set { m_recipientName = value; }
            get { return m_recipientName; }
        }
        /// <summary>
        /// recipientAddress
        /// </summary>
        public string RecipientAddress
        {
            set { m_recipientAddress = value; }
            get { return m_recipientAddress; }
        }
        /// <summary>
        /// recipientComplany
        /// </summary>
        public string RecipientComplany
        {
            set { m_recipientComplany = value; }
            get { return m_recipientComplany; }
        }
        /// <summary>
        /// recipientMobile
        /// </summary>
        public string RecipientMobile
        {
            set { m_recipientMobile = value; }
            get { return m_recipientMobile; }
        }
        /// <summary>
        /// recipientPhone
        /// </summary>
        public string RecipientPhone
        {
            set { m_recipientPhone = value; }
            get { return m_recipientPhone; }
        }
        /// <summary>
        /// recipientProvinceId
        /// </summary>
        public string RecipientProvinceId
        {
            set { m_recipientProvinceId = value; }
            get { return m_recipientProvinceId; }
        }
        /// <summary>
        /// recipientCityId
        /// </summary>
        public string RecipientCityId
        {
            set { m_recipientCityId = value; }
            get { return m_recipientCityId; }
        }
        /// <summary>
        /// recipientCountyId
        /// </summary>
        public string RecipientCountyId
        {
            set { m_recipientCountyId = value; }
            get { return m_recipientCountyId; }
        }
        /// <summary>
        /// ispaycash
        /// </summary>
        public int? Ispaycash
        {
            // Ispaycash, Payagreement and the flags through Isurgent are int?, while Picture holds
            // the same flags as strings. Null keeps "not given" apart from 0, so a mapping should
            // not turn a missing value into 0.
            set { m_ispaycash = value; }
            get { return m_ispaycash; }
        }
        /// <summary>
        /// payagreement
        /// </summary>
        public int? Payagreement
        {
            set { m_payagreement = value; }
            get { return m_payagreement; }
        }
        /// <summary>
        /// isnoncontrabandgoods
        /// </summary>
        public int? Isnoncontrabandgoods
        {
            set { m_isnoncontrabandgoods = value; }
            get { return m_isnoncontrabandgoods; }
        }
        /// <summary>
        /// ytoplane
        /// </summary>
        public int? Isytoplane
        {
            set { m_isytoplane = value; }
            get { return m_isytoplane; }
        }
        /// <summary>
        /// isdoucument
        /// </summary>
        public int? Isdoucument
        {
            set { m_isdoucument = value; }
            get { return m_isdoucument; }
        }
        /// <summary>
        /// ispaecel
        /// </summary>
        public int? Ispaecel
        {
            set { m_ispaecel = value; }
            get { return m_ispaecel; }
        }
        /// <summary>
        /// issupportvalue
        /// </summary>
        public int? Issupportvalue
        {
            set { m_issupportvalue = value; }
            get { return m_issupportvalue; }
        }
        /// <summary>
        /// iscc
        /// </summary>
        public int? Iscc
        {
            set { m_iscc = value; }
            get { return m_iscc; }
        }
        /// <summary>
        /// iscod
        /// </summary>
        public int? Iscod
        {
            set { m_iscod = value; }
            get { return m_iscod; }
        }
        /// <summary>
        /// isfragile
        /// </summary>
        public int? Isfragile
        {
            set { m_isfragile = value; }
            get { return m_isfragile; }
        }
        /// <summary>
        /// isurgent
        /// </summary>
        public int? Isurgent
        {
            set { m_isurgent = value; }
            get { return m_isurgent; }
        }
        /// <summary>
        /// uploadTime
        /// </summary>
        public DateTime? UploadTime
        {
            // UploadTime is kept apart from CreateTime, and setting one never changes the other.
            set { m_uploadTime = value; }
            get { return m_uploadTime; }
        }

        /// <summary>
        /// sourceorgcode
        /// </summary>
        public string Sourceorgcode
        {
            // Sourceorgcode and Desorgcode are free strings with no format check.
            set { m_sourceorgcode = value; }
            get { return m_sourceorgcode; }
        }
        /// <summary>
        /// desorgcode
        /// </summary>
        public string Desorgcode
        {
            set { m_desorgcode = value; }
            get { return m_desorgcode; }
        }

        /// <summary>
        /// ImagePath
        /// </summary>
        public string ImagePath
        {
            // ImagePath and ImagebyteShow are stored separately. Setting one never loads, clears
            // or changes the other, so both can be null or point at different images.
            set { m_imagePath = value; }
            get { return m_imagePath; }
        }

        /// <summary>
        /// ImageByteShow
        /// </summary>
        public byte[] ImagebyteShow
        {
            // The setter keeps the caller's array and the getter returns that same array without
            // copying it. A change made through either reference shows in this record. Null is
            // accepted.
            set { m_imagebyteShow = value; }
            get { return m_imagebyteShow; }
        }

        /// <summary>
        /// ImageSource
        /// </summary>
        public int? ImageSource
        {
            // ImageSource is int?, so a record with no source stays null rather than 0.
            set { m_imageSource = value; }
            get { return m_imageSource; }
        }

    }
}
