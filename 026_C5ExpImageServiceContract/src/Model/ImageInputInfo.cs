/*
 * Holds one image-input record for a waybill: the creating station, waybill number, device, sender
 * and recipient details, a row of yes/no-style flags, routing org codes, and the image location.
 * Every property only stores and returns its value with no validation or conversion, so all rules
 * about which fields belong together are up to the caller. Flags and timestamps are nullable, so
 * null can mean "not set", while Id and TotalCount are ints that read 0 by default. Five
 * properties carry an ExeclField attribute with a Chinese label; the others carry none.
 */
using System;
using NORRAREL.Framework.Core.Attribute;
namespace C5.ExpImage.Service.Contract.Model
{
    public class ImageInputInfo
    {
        private String m_createStationCode;
        /// <summary>
        /// The label means "station code". It sits on CreateStationCode, not on UpdateStationCode.
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("网点代码")]
        public String CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        private String m_createStationName;
        /// <summary>
        /// The label means "station name". It is set separately from CreateStationCode, and nothing
        /// keeps the two matched.
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("网点名称")]
        public String CreateStationName
        {
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }
        /// <summary>
        /// The label means "total". TotalCount is an auto-property that defaults to 0, and no other
        /// field is used to compute it.
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("总计")]
        public int TotalCount { get; set; }
        /// <summary>
        /// Id is a non-nullable int, so an unassigned instance reads 0.
        /// </summary>
        private int m_id;
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private String m_waybillNo;
        /// <summary>
        /// The label means "waybill number".
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("单号")]
        public String WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// Isocr is a nullable int while Isrs is a string. The two flags use different types, so
        /// callers test them differently.
        /// </summary>
        private Nullable<int> m_isocr;
        public Nullable<int> Isocr
        {
            get { return m_isocr; }
            set { m_isocr = value; }
        }
        private String m_isrs;
        public String Isrs
        {
            get { return m_isrs; }
            set { m_isrs = value; }
        }
        private String m_billType;
        public String BillType
        {
            get { return m_billType; }
            set { m_billType = value; }
        }

        /// <summary>
        /// The create and update stamps are independent. Setting any property leaves UpdateTime and
        /// UpdateUserCode unchanged.
        /// </summary>
        private Nullable<DateTime> m_createTime;
        public Nullable<DateTime> CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        private String m_createUserCode;
        public String CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private Nullable<DateTime> m_updateTime;
        public Nullable<DateTime> UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        private String m_updateUserCode;
        public String UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        private String m_updateStationCode;
        public String UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        private String m_deviceNumber;
        /// <summary>
        /// The label means "device number".
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("设备号")]
        public String DeviceNumber
        {
            get { return m_deviceNumber; }
            set { m_deviceNumber = value; }
        }
        /// <summary>
        /// The sender block is name, address, company, mobile, phone and three region ids, all
        /// strings. Keeping the ids as strings preserves any leading zeros, and nothing checks that
        /// the province, city and county ids fit together.
        /// </summary>
        private String m_senderName;
        public String SenderName
        {
            get { return m_senderName; }
            set { m_senderName = value; }
        }

        private String m_senderAddress;
        public String SenderAddress
        {
            get { return m_senderAddress; }
            set { m_senderAddress = value; }
        }

        private String m_senderComplany;
        public String SenderComplany
        {
            get { return m_senderComplany; }
            set { m_senderComplany = value; }
        }
        private String m_senderMobile;
        public String SenderMobile
        {
            get { return m_senderMobile; }
            set { m_senderMobile = value; }
        }

        private String m_senderPhone;
        public String SenderPhone
        {
            get { return m_senderPhone; }
            set { m_senderPhone = value; }
        }

        private String m_senderProvinceId;
        public String SenderProvinceId
        {
            get { return m_senderProvinceId; }
            set { m_senderProvinceId = value; }
        }

        private String m_senderCityId;
        public String SenderCityId
        {
            get { return m_senderCityId; }
            set { m_senderCityId = value; }
        }

        private String m_senderCountyId;
        public String SenderCountyId
        {
            get { return m_senderCountyId; }
            set { m_senderCountyId = value; }
        }
        /// <summary>
        /// The recipient block mirrors the sender block field for field, with the same lack of
        /// cross-checks.
        /// </summary>
        private String m_recipientName;
        public String RecipientName
        {
            get { return m_recipientName; }
            set { m_recipientName = value; }
        }

        private String m_recipientAddress;
        public String RecipientAddress
        {
            get { return m_recipientAddress; }
            set { m_recipientAddress = value; }
        }

        private String m_recipientComplany;
        public String RecipientComplany
        {
            get { return m_recipientComplany; }
            set { m_recipientComplany = value; }
        }

        private String m_recipientMobile;
        public String RecipientMobile
        {
            get { return m_recipientMobile; }
            set { m_recipientMobile = value; }
        }

        private String m_recipientPhone;
        public String RecipientPhone
        {
            get { return m_recipientPhone; }
            set { m_recipientPhone = value; }
        }

        private String m_recipientProvinceId;
        public String RecipientProvinceId
        {
            get { return m_recipientProvinceId; }
            set { m_recipientProvinceId = value; }
        }

        private String m_recipientCityId;
        public String RecipientCityId
        {
            get { return m_recipientCityId; }
            set { m_recipientCityId = value; }
        }

        private String m_recipientCountyId;
        public String RecipientCountyId
        {
            get { return m_recipientCountyId; }
            set { m_recipientCountyId = value; }
        }
        /// <summary>
        /// Ispaycash through Isurgent are all Nullable&lt;int&gt;, so null differs from 0. No range
        /// is enforced, so any int is stored, not only 0 or 1.
        /// </summary>
        private Nullable<int> m_ispaycash;
        public Nullable<int> Ispaycash
        {
            get { return m_ispaycash; }
            set { m_ispaycash = value; }
        }

        private Nullable<int> m_payagreement;
        public Nullable<int> Payagreement
        {
            get { return m_payagreement; }
            set { m_payagreement = value; }
        }

        private Nullable<int> m_isnoncontrabandgoods;
        public Nullable<int> Isnoncontrabandgoods
        {
            get { return m_isnoncontrabandgoods; }
            set { m_isnoncontrabandgoods = value; }
        }

        private Nullable<int> m_isytoplane;
        public Nullable<int> Isytoplane
        {
            get { return m_isytoplane; }
            set { m_isytoplane = value; }
        }

        private Nullable<int> m_isdoucument;
        public Nullable<int> Isdoucument
        {
            get { return m_isdoucument; }
            set { m_isdoucument = value; }
        }

        private Nullable<int> m_ispaecel;
        public Nullable<int> Ispaecel
        {
            get { return m_ispaecel; }
            set { m_ispaecel = value; }
        }

        private Nullable<int> m_issupportvalue;
        public Nullable<int> Issupportvalue
        {
            get { return m_issupportvalue; }
            set { m_issupportvalue = value; }
        }

        private Nullable<int> m_iscc;
        public Nullable<int> Iscc
        {
            get { return m_iscc; }
            set { m_iscc = value; }
        }
        /// <summary>
        /// IsDelete only stores a value. Setting it does not remove or hide the record within this
        /// class.
        /// </summary>
        private Nullable<int> m_isDelete;
        public Nullable<int> IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        private Nullable<int> m_iscod;
        public Nullable<int> Iscod
        {
            get { return m_iscod; }
            set { m_iscod = value; }
        }

        private Nullable<int> m_isfragile;
        public Nullable<int> Isfragile
        {
            get { return m_isfragile; }
            set { m_isfragile = value; }
        }

        private Nullable<int> m_isurgent;
        public Nullable<int> Isurgent
        {
            get { return m_isurgent; }
            set { m_isurgent = value; }
        }
        /// <summary>
        /// UploadTime is kept apart from CreateTime and UpdateTime. Any of the three may be null.
        /// </summary>
        private Nullable<DateTime> m_uploadTime;
        public Nullable<DateTime> UploadTime
        {
            get { return m_uploadTime; }
            set { m_uploadTime = value; }
        }
        /// <summary>
        /// Sourceorgcode and Desorgcode are plain strings with no link to the station code fields
        /// above.
        /// </summary>
        private String m_sourceorgcode;
        public String Sourceorgcode
        {
            get { return m_sourceorgcode; }
            set { m_sourceorgcode = value; }
        }
        private String m_desorgcode;
        public String Desorgcode
        {
            get { return m_desorgcode; }
            set { m_desorgcode = value; }
        }
        /// <summary>
        /// ImagePath is stored as given, with no check that anything exists at that path.
        /// </summary>
        private String m_imagePath;
        public String ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }

        /// <summary>
        /// ImageSource accepts any int or null. No set of allowed values is defined here.
        /// </summary>
        private Nullable<int> m_imageSource;
        public Nullable<int> ImageSource
        {
            get { return m_imageSource; }
            set { m_imageSource = value; }
        }
        /// <summary>
        /// Prescription matches the nullable int property of the same name on
        /// DistributeSingleDetailInfo and ImagePic.
        /// </summary>
        public Nullable<Int32> Prescription { get; set; }
       
    }
}
