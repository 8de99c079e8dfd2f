/*
 * Carries one recipient record tied to a waybill image: the image it came from, the contact and
 * address details typed in for the recipient, two sets of region ids, the handling and station
 * codes, and several status values. Every property is a plain get/set pair over its own private
 * field, with no validation, defaults or cross-field checks, so whatever a caller assigns, null
 * included, is read back unchanged. Apart from the id, every value type is nullable, so an unset
 * time, type or status reads back as null rather than zero.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 代收人信息实体
    /// </summary>
    public class ImageInputReceiveInfo
    {
        /// <summary>
        /// The only non-nullable field, so a new instance reports an Id of 0 until one is assigned,
        /// and 0 cannot be told apart from an unset id.
        /// </summary>
        private int m_id;
        /// <summary>
        /// Stored as a string, unlike this record's own int Id, so any comparison with a numeric id
        /// needs an explicit conversion by the caller.
        /// </summary>
        private string m_imageSendListId;
        private DateTime? m_createTime;
        private string m_waybillNo;
        private string m_imagePath;
        /// <summary>
        /// Nullable here, while ImageInfo.ImageType is a plain int. Copying from ImageInfo converts
        /// implicitly, but copying back needs a HasValue test, because casting a null int? to int
        /// throws InvalidOperationException.
        /// </summary>
        private int? m_imageType;
        private string m_inputUserName;
        private string m_inputRecipientName;
        private string m_inputRecipientComplany;
        private string m_inputRecipientMobile;
        private string m_inputRecipientPhone;
        /// <summary>
        /// Each region level is kept as an id field and a separate name field. Nothing here keeps
        /// the pair consistent, so updating one without the other leaves them disagreeing.
        /// </summary>
        private string m_inputRecipientProvinceId;
        private string m_inputRecipientProvinceName;
        private string m_inputRecipientCityId;
        private string m_inputRecipientCityName;
        private string m_inputRecipientCountyId;
        private string m_inputRecipientCountyName;
        private string m_inputRecipientAddress;
        /// <summary>
        /// These three ids sit beside the Input region ids and have no name fields of their own; no
        /// code here copies or compares between the two sets.
        /// </summary>
        private string m_realRecipientProvinceId;
        private string m_realRecipientCityId;
        private string m_realRecipientCountyId;
        private int? m_status;
        /// <summary>
        /// Independent of m_createTime; neither time is derived from the other.
        /// </summary>
        private DateTime? m_inputSingleTime;
        private string m_takingEmpCode;
        private string m_takingEmpName;
        private string m_desOrgCode;
        private int? m_jobStatus;
        /// <summary>
        /// Declared short? while ImageInputSendInfo and ImageInputSendListInfo use int? for
        /// DeleteTag. Assigning from those needs an explicit cast, which in an unchecked context
        /// wraps values outside the short range.
        /// </summary>
        private short? m_deleteTag;
        /// <summary>
        /// Backing field for SourceStationCode despite its all-lowercase name.
        /// </summary>
        private string m_sourcestationcode;
        private string m_sourceProCode;
        private string m_sendProName;
        private string m_sendCityName;
        private string m_sendCountryName;
        /// <summary>
        /// Kept apart from m_status and m_jobStatus. The three status values are set independently
        /// and none is computed from another.
        /// </summary>
        private int? m_receiveStatus;

        /// <summary>
        /// 图片Id
        /// </summary>
        public int Id
        {
            // Accessors from here down only read or write the matching field, so any rule about
            // allowed values has to be enforced by callers.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 图片发送列表数据Id
        /// </summary>
        public string ImageSendListId
        {
            get { return m_imageSendListId; }
            set { m_imageSendListId = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// 图片路径
        /// </summary>
        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }
        /// <summary>
        /// 图片类型
        /// </summary>
        public int? ImageType
        {
            get { return m_imageType; }
            set { m_imageType = value; }
        }
        /// <summary>
        /// 考核人编码
        /// </summary>
        public string InputUserName
        {
            get { return m_inputUserName; }
            set { m_inputUserName = value; }
        }
        /// <summary>
        /// 代收人姓名
        /// </summary>
        public string InputRecipientName
        {
            get { return m_inputRecipientName; }
            set { m_inputRecipientName = value; }
        }
        /// <summary>
        /// 代收人单位
        /// </summary>
        public string InputRecipientComplany
        {
            get { return m_inputRecipientComplany; }
            set { m_inputRecipientComplany = value; }
        }
        /// <summary>
        /// 代收人手机
        /// </summary>
        public string InputRecipientMobile
        {
            get { return m_inputRecipientMobile; }
            set { m_inputRecipientMobile = value; }
        }
        /// <summary>
        /// 代收人电话
        /// </summary>
        public string InputRecipientPhone
        {
            get { return m_inputRecipientPhone; }
            set { m_inputRecipientPhone = value; }
        }
        /// <summary>
        /// 代收人省
        /// </summary>
        public string InputRecipientProvinceId
        {
            // The id and name properties for province, city and county carry matching summaries
            // but hold separate values.
            get { return m_inputRecipientProvinceId; }
            set { m_inputRecipientProvinceId = value; }
        }
        /// <summary>
        /// 代收人省
        /// </summary>
        public string InputRecipientProvinceName
        {
            get { return m_inputRecipientProvinceName; }
            set { m_inputRecipientProvinceName = value; }
        }
        /// <summary>
        /// 代收人市
        /// </summary>
        public string InputRecipientCityId
        {
            get { return m_inputRecipientCityId; }
            set { m_inputRecipientCityId = value; }
        }
        /// <summary>
        /// 代收人市
        /// </summary>
        public string InputRecipientCityName
        {
            get { return m_inputRecipientCityName; }
            set { m_inputRecipientCityName = value; }
        }
        /// <summary>
        /// 代收人区
        /// </summary>
        public string InputRecipientCountyId
        {
            get { return m_inputRecipientCountyId; }
            set { m_inputRecipientCountyId = value; }
        }
        /// <summary>
        /// 代收人区县
        /// </summary>
        public string InputRecipientCountyName
        {
            get { return m_inputRecipientCountyName; }
            set { m_inputRecipientCountyName = value; }
        }
        /// <summary>
        /// 代收人地址
        /// </summary>
        public string InputRecipientAddress
        {
            get { return m_inputRecipientAddress; }
            set { m_inputRecipientAddress = value; }
        }

        /// <summary>
        /// 代收人真实省区域Id
        /// </summary>
        public string RealRecipientProvinceId
        {
            // Setting a Real region id does not alter the matching Input region id, and setting an
            // Input id does not alter the Real one.
            get { return m_realRecipientProvinceId; }
            set { m_realRecipientProvinceId = value; }
        }
        /// <summary>
        /// 代收人真实市区域Id
        /// </summary>
        public string RealRecipientCityId
        {
            get { return m_realRecipientCityId; }
            set { m_realRecipientCityId = value; }
        }
        /// <summary>
        /// 代收人真实区县区域Id
        /// </summary>
        public string RealRecipientCountyId
        {
            get { return m_realRecipientCountyId; }
            set { m_realRecipientCountyId = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public int? Status
        {
            // No set of allowed Status values is defined here; any int, or null, is accepted.
            get { return m_status; }
            set { m_status = value; }
        }
        
        /// <summary>
        /// 输单日期
        /// </summary>
        public DateTime? InputSingleTime
        {
            get { return m_inputSingleTime; }
            set { m_inputSingleTime = value; }
        }
        /// <summary>
        /// 接单人编码
        /// </summary>
        public string TakingEmpCode
        {
            get { return m_takingEmpCode; }
            set { m_takingEmpCode = value; }
        }
        /// <summary>
        /// 接单人名
        /// </summary>
        public string TakingEmpName
        {
            get { return m_takingEmpName; }
            set { m_takingEmpName = value; }
        }
        /// <summary>
        /// 目的站编码
        /// </summary>
        public string DesOrgCode
        {
            get { return m_desOrgCode; }
            set { m_desOrgCode = value; }
        }
        /// <summary>
        /// 考核状态
        /// </summary>
        public int? JobStatus
        {
            get { return m_jobStatus; }
            set { m_jobStatus = value; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public short? DeleteTag
        {
            // Returns the short? as stored, so null (no tag set) stays distinct from a tag of 0.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 始发站编码
        /// </summary>
        public string SourceStationCode
        {
            get { return m_sourcestationcode; }
            set { m_sourcestationcode = value; }
        }
        /// <summary>
        /// 始发站的省份编码
        /// </summary>
        public string SourceProCode
        {
            get { return m_sourceProCode; }
            set { m_sourceProCode = value; }
        }
        //手机端扫描的省份
        public string SendProName
        {
            // SendProName, SendCityName and SendCountryName hold place names only, with no
            // matching id fields in this class.
            get { return m_sendProName; }
            set { m_sendProName = value; }
        }
        //手机端扫描的市
        public string SendCityName
        {
            get { return m_sendCityName; }
            set { m_sendCityName = value; }
        }
        //手机端扫描的区县
        public string SendCountryName
        {
            get { return m_sendCountryName; }
            set { m_sendCountryName = value; }
        }
        /// <summary>
        /// 代收人信息状态
        /// </summary>
        public int? ReceiveStatus
        {
            // Like the other status values, any int or null is stored without a check.
            get { return m_receiveStatus; }
            set { m_receiveStatus = value; }
        }
    }
}
