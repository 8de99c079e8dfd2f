/*
 * Holds one record of an uploaded waybill image as it moves through distribution, download and
 * entry, plus a set of integer counters, as a plain property bag. Every property only stores and
 * returns its value, with no validation, conversion or side effects, so callers must keep the
 * fields consistent with each other. Timestamps and status fields are nullable, so null can mean
 * "not set". The counters are non-nullable ints that read 0 until assigned. Three properties carry
 * an ExeclField attribute with a Chinese label; the rest carry none.
 */
using System;
namespace C5.ExpImage.Service.Contract.Model
{
    public class DistributeSingleDetailInfo
    {
        /// <summary>
        /// Id is a non-nullable int, so an instance that was never given an id reads 0 rather than
        /// null.
        /// </summary>
        private int m_id;
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// WaybillNo is an auto-property with no named backing field. Its label means "waybill
        /// number".
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("单号")]
        public String WaybillNo { get; set; }
        private Nullable<DateTime> m_uploadTime;
        /// <summary>
        /// The label means "upload time". A null stays null because the setter passes the value
        /// through unchanged.
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("上传时间")]
        public Nullable<DateTime> UploadTime
        {
            get { return m_uploadTime; }
            set { m_uploadTime = value; }
        }
        private String m_distributeStationName;
        public String DistributeStationName
        {
            get { return m_distributeStationName; }
            set { m_distributeStationName = value; }
        }
        private String m_uploadStationName;
        public String UploadStationName
        {
            get { return m_uploadStationName; }
            set { m_uploadStationName = value; }
        }
        private String m_uploadStationCode;
        /// <summary>
        /// The label means "station code". It tags only UploadStationCode, not
        /// DistributeStationCode or DownloadStationCode, so only the uploading station's code
        /// carries a label.
        /// </summary>
        [NORRAREL.Framework.Core.Attribute.ExeclField("网点代码")]
        public String UploadStationCode
        {
            get { return m_uploadStationCode; }
            set { m_uploadStationCode = value; }
        }
        private String m_imagePath;
        public String ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }
        /// <summary>
        /// ReceiveTime, DistributeTime, DownloadTime and InputSingleTime are each nullable and set
        /// on their own. Nothing here orders them or checks that one comes before another.
        /// </summary>
        private Nullable<DateTime> m_receiveTime;
        public Nullable<DateTime> ReceiveTime
        {
            get { return m_receiveTime; }
            set { m_receiveTime = value; }
        }
        private Nullable<DateTime> m_distributeTime;
        public Nullable<DateTime> DistributeTime
        {
            get { return m_distributeTime; }
            set { m_distributeTime = value; }
        }
        /// <summary>
        /// The distribute user code, user name and station code are stored independently, and
        /// nothing keeps a code matched to its name.
        /// </summary>
        private String m_distributeUserCode;
        public String DistributeUserCode
        {
            get { return m_distributeUserCode; }
            set { m_distributeUserCode = value; }
        }
        private String m_distributeUserName;
        public String DistributeUserName
        {
            get { return m_distributeUserName; }
            set { m_distributeUserName = value; }
        }
        private String m_distributeStationCode;
        public String DistributeStationCode
        {
            get { return m_distributeStationCode; }
            set { m_distributeStationCode = value; }
        }
        private Nullable<DateTime> m_downloadTime;
        public Nullable<DateTime> DownloadTime
        {
            get { return m_downloadTime; }
            set { m_downloadTime = value; }
        }
        /// <summary>
        /// The download user and station fields follow the same pattern as the distribute ones:
        /// each is a separate string with no cross-check.
        /// </summary>
        private String m_downloadUserCode;
        public String DownloadUserCode
        {
            get { return m_downloadUserCode; }
            set { m_downloadUserCode = value; }
        }
        private String m_downloadUserName;
        public String DownloadUserName
        {
            get { return m_downloadUserName; }
            set { m_downloadUserName = value; }
        }
        private String m_downloadStationCode;
        public String DownloadStationCode
        {
            get { return m_downloadStationCode; }
            set { m_downloadStationCode = value; }
        }
        private String m_downloadStationName;
        public String DownloadStationName
        {
            get { return m_downloadStationName; }
            set { m_downloadStationName = value; }
        }
        private Nullable<DateTime> m_inputSingleTime;
        public Nullable<DateTime> InputSingleTime
        {
            get { return m_inputSingleTime; }
            set { m_inputSingleTime = value; }
        }
        /// <summary>
        /// Status and IsNeedDown accept any int or null. No set of allowed values is enforced here.
        /// </summary>
        private Nullable<int> m_status;
        public Nullable<int> Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        private Nullable<int> m_isNeedDown;
        public Nullable<int> IsNeedDown
        {
            get { return m_isNeedDown; }
            set { m_isNeedDown = value; }
        }
        /// <summary>
        /// TotalCount through TaoBaoOrder are plain ints that default to 0, so a zero cannot be
        /// told apart from a count that was never filled in. Nothing checks that the parts add up
        /// to TotalCount or that any value is non-negative.
        /// </summary>
        private int m_totalCount;
        public int TotalCount
        {
            get { return m_totalCount; }
            set { m_totalCount = value; }
        }
        private int m_noDistribute;
        public int NoDistribute
        {
            get { return m_noDistribute; }
            set { m_noDistribute = value; }
        }
        private int m_distribute;
        public int Distribute
        {
            get { return m_distribute; }
            set { m_distribute = value; }
        }
        private int m_downLoad;
        public int DownLoad
        {
            get { return m_downLoad; }
            set { m_downLoad = value; }
        }
        private int m_complete;
        public int Complete
        {
            get { return m_complete; }
            set { m_complete = value; }
        }
        private int m_inValid;
        public int InValid
        {
            get { return m_inValid; }
            set { m_inValid = value; }
        }
        private int m_needDownLoad;
        public int NeedDownLoad
        {
            get { return m_needDownLoad; }
            set { m_needDownLoad = value; }
        }
        private int m_taoBaoOrder;
        public int TaoBaoOrder
        {
            get { return m_taoBaoOrder; }
            set { m_taoBaoOrder = value; }
        }
        /// <summary>
        /// The three remark fields are free text with no length limit or null handling.
        /// </summary>
        private String m_remark;
        public String Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        private String m_remark1;
        public String Remark1
        {
            get { return m_remark1; }
            set { m_remark1 = value; }
        }
        private String m_remark2;
        public String Remark2
        {
            get { return m_remark2; }
            set { m_remark2 = value; }
        }
        private String m_takingEmpCode;
        public String TakingEmpCode
        {
            get { return m_takingEmpCode; }
            set { m_takingEmpCode = value; }
        }
        private String m_takingEmpName;
        public String TakingEmpName
        {
            get { return m_takingEmpName; }
            set { m_takingEmpName = value; }
        }
        /// <summary>
        /// TakingEmpCount is stored as given and is not derived from TakingEmpCode or
        /// TakingEmpName.
        /// </summary>
        private int m_takingEmpCount;
        public int TakingEmpCount
        {
            get { return m_takingEmpCount; }
            set { m_takingEmpCount = value; }
        }
        /// <summary>
        /// TimeSpace is kept as a bare int, and this class applies no unit or conversion to it.
        /// </summary>
        private int m_timeSpace;
        public int TimeSpace
        {
            get { return m_timeSpace; }
            set { m_timeSpace = value; }
        }
        private int m_uploadTotalCount;
        public int UploadTotalCount
        {
            get { return m_uploadTotalCount; }
            set { m_uploadTotalCount = value; }
        }
        /// <summary>
        /// InputRate and CheckCount are strings, not numbers, so whoever fills them does any
        /// calculation and formatting. This class does no arithmetic with UploadTotalCount or the
        /// other counters.
        /// </summary>
        private String m_inputRate;
        public String InputRate
        {
            get { return m_inputRate; }
            set { m_inputRate = value; }
        }
        private String m_checkCount;
        public String CheckCount
        {
            get { return m_checkCount; }
            set { m_checkCount = value; }
        }
        /// <summary>
        /// Extint1 and Extint2 are generic int slots whose meaning is not fixed here. Both default
        /// to 0.
        /// </summary>
        private int m_extint1;
        public int Extint1
        {
            get { return m_extint1; }
            set { m_extint1 = value; }
        }
        private int m_extint2;
        public int Extint2
        {
            get { return m_extint2; }
            set { m_extint2 = value; }
        }
        /// <summary>
        /// m_extdata2 backs ExtData1 and m_extdata3 backs ExtData2. The field names run one ahead
        /// of the property names, so use the property names when mapping values.
        /// </summary>
        private String m_extdata2;
        public String ExtData1
        {
            get { return m_extdata2; }
            set { m_extdata2 = value; }
        }
        private String m_extdata3;
        public String ExtData2
        {
            get { return m_extdata3; }
            set { m_extdata3 = value; }
        }
        /// <summary>
        /// Isrs is typed as a string, so any text is accepted, not only a yes/no value.
        /// </summary>
        private String m_isrs;
        public String Isrs
        {
            get { return m_isrs; }
            set { m_isrs = value; }
        }
        private String m_imageType;
        public String ImageType
        {
            get { return m_imageType; }
            set { m_imageType = value; }
        }
        /// <summary>
        /// Prescription is a nullable int auto-property. The same name and type also appear on
        /// ImageInputInfo and ImagePic.
        /// </summary>
        public Nullable<Int32> Prescription { get; set; }
       
    }
}
