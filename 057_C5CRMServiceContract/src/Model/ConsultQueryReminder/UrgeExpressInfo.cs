/*
 * Carries one urge (chase) record for a shipment, extending CrmExtendInfo. It holds the waybill
 * and order numbers, problem classification, who registered, accepted and processed it, customer
 * details, sending, destination and incident stations, region codes, and several query-only fields
 * such as the urge count and the current urging station. Most properties are direct accessors over
 * private fields that start as empty strings or null, while a few later members are
 * auto-implemented. The three station lists are exposed as the stored List instances themselves,
 * so callers share and mutate them. No property validates or converts its input.
 */
namespace C5.CRM.Service.Contract.Model.ConsultQueryReminder
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 催单快件信息
    /// </summary>
    public class UrgeExpressInfo : CrmExtendInfo
    {
        #region Member
        /// <summary>
        /// Most string fields start as string.Empty, so reading one that was never set gives ""
        /// rather than null. The exceptions are isAuthenticated, the express status, management
        /// area, region and province fields, and the auto-implemented properties; all of these read
        /// null until set.
        /// </summary>
        private string m_id = string.Empty;
        private string m_orderNo = string.Empty;
        private string m_waybillNo = string.Empty;
        /// <summary>
        /// Both problem ids are plain ints starting at 0, so an unset problem id reads 0.
        /// ComplaintSourceId, by contrast, is nullable and starts null.
        /// </summary>
        private int m_bigProblemId = 0;
        private int m_smallProblemId = 0;
        private int? m_complaintSourceId = null;
        private string m_complaintSourceName = String.Empty;
        private string m_registerUserCode = string.Empty;
        private string m_registerUserName = string.Empty;
        private string m_registerStationCode = string.Empty;
        /// <summary>
        /// Every DateTime field is nullable and starts null, so callers must check HasValue before
        /// they use a time.
        /// </summary>
        private DateTime? m_complaintTime = null;
        private string m_complaintContent = string.Empty;
        private string m_customerName = string.Empty;
        private string m_customerTel = string.Empty;
        /// <summary>
        /// Nullable int with no value mapping in this class; it stays null until set.
        /// </summary>
        private int? m_customerSex = null;
        private string m_sendAddress = string.Empty;
        private string m_receiveAddress = string.Empty;
        private DateTime? m_completeTime = null;
        private string m_acceptUserCode = string.Empty;
        private string m_acceptUserName = string.Empty;
        private string m_acceptStationCode = string.Empty;
        private string m_processUserCode = string.Empty;
        private string m_processStationCode = string.Empty;
        private string m_ProcessUserName = String.Empty;
        private DateTime? m_processTime = null;
        /// <summary>
        /// The duty, quality and state flags are nullable ints starting null, so "not yet judged"
        /// is null rather than a number.
        /// </summary>
        private int? m_dutyState = null;
        private int? m_qualityState = null;
        private int? m_stateId = null;
        private string m_telRecordId = string.Empty;
        private string m_remark = string.Empty;
        private int? m_complaintUserType = null;
        private string m_registerStationType = string.Empty;
        /// <summary>
        /// The three lists have no initialiser and are null until a list is assigned. Calling Add
        /// through the property before that throws a NullReferenceException.
        /// </summary>
        private List<string> m_sendStationList;
        private List<string> m_RegistStationCodeList;
        private List<string> m_UrgeStationCodeList;
        private string m_Prescription = String.Empty;
        private string m_PrescriptionCode = string.Empty;
        /// <summary>
        /// Backs PlaceStationCode; callers reach it only through that property.
        /// </summary>
        private string m_PlaceStaationCode = string.Empty;
        private string m_PlaceStationName = string.Empty;
        private string m_sendStationCode = string.Empty;
        private string m_SendStationName = string.Empty;
        private string m_ObjectiveStationCode = string.Empty;
        private string m_ObjectiveStationName = string.Empty;
        /// <summary>
        /// Nullable, so besides the 0 and 1 named on CheckingType it can be null when unknown.
        /// </summary>
        private int? m_CheckingType = null;
        private string m_ReceiverProvinceCode = String.Empty;
        private string m_receiverCityCode = String.Empty;
        private string m_EffectiveTypeCode = String.Empty;
        private string m_EffectiveTypeName = String.Empty;
        /// <summary>
        /// Holds the 0/1 visit flag as text with no initialiser, so it reads null, not "0", until
        /// assigned.
        /// </summary>
        private string isAuthenticated;
        /// <summary>
        /// Starts at 0 even though the type is nullable, so a new instance reports UrgeCount 0.
        /// Null appears only if a caller assigns it.
        /// </summary>
        private int? m_urgeCount = 0;
        private string m_urgeStationName = string.Empty;
        private DateTime? m_collectionTime = null;
        /// <summary>
        /// Status id and name are separate strings with no initialiser; nothing keeps them
        /// consistent with each other.
        /// </summary>
        private string m_expressStatusId;
        private string m_expressStatusName;
        private DateTime? m_placeOrderTime = null;
        /// <summary>
        /// Starts null, so an order with no reported status is distinct from status 0.
        /// </summary>
        private int? m_orderStatus = null;
        /// <summary>
        /// The management area, region and province fields have no initialiser and read null until
        /// set, unlike most other strings here.
        /// </summary>
        private string m_managementAreaCode;
        private string m_managementAreaName;
        private string m_regionManageCode;
        private string m_provinceCode;
        private string m_provinceName;
        #endregion

        #region
        /// <summary>
        /// 快件ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 受理单ID
        /// </summary>
        public string OrderNo
        {
            get
            {
                return m_orderNo;
            }
            set
            {
                m_orderNo = value;
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get
            {
                return m_waybillNo;
            }
            set
            {
                m_waybillNo = value;
            }
        }

        /// <summary>
        /// 投诉问题大类ID
        /// </summary>
        public int BigProblemId
        {
            // Zero when unset, because the backing field is a plain int initialised to 0.
            get
            {
                return m_bigProblemId;
            }
            set
            {
                m_bigProblemId = value;
            }
        }

        /// <summary>
        /// 投诉问题小类ID
        /// </summary>
        public int SmallProblemId
        {
            get
            {
                return m_smallProblemId;
            }
            set
            {
                m_smallProblemId = value;
            }
        }

        /// <summary>
        /// 投诉来源ID
        /// </summary>
        public Nullable<int> ComplaintSourceId
        {
            // Nullable, so a record with no known source reads null here while ComplaintSourceName
            // reads "".
            get
            {
                return m_complaintSourceId;
            }
            set
            {
                m_complaintSourceId = value;
            }
        }
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ComplaintSourceName
        {
            get
            {
                return m_complaintSourceName;
            }
            set
            {
                m_complaintSourceName = value;
            }
        }
        /// <summary>
        /// 登录员工
        /// </summary>
        public string RegisterUserCode
        {
            get
            {
                return m_registerUserCode;
            }
            set
            {
                m_registerUserCode = value;
            }
        }

        /// <summary>
        /// 登记员工姓名
        /// </summary>
        public string RegisterUserName
        {
            get
            {
                return m_registerUserName;
            }
            set
            {
                m_registerUserName = value;
            }
        }

        /// <summary>
        /// 登录网点
        /// </summary>
        public string RegisterStationCode {
            // Starts as "" because of the field initialiser.
            get {
                return m_registerStationCode;
            }
            set {
                m_registerStationCode = value;
            }
        }

        /// <summary>
        /// 投诉时间
        /// </summary>
        public Nullable<DateTime> ComplaintTime
        {
            get
            {
                return m_complaintTime;
            }
            set
            {
                m_complaintTime = value;
            }
        }

        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            get
            {
                return m_complaintContent;
            }
            set
            {
                m_complaintContent = value;
            }
        }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName
        {
            get
            {
                return m_customerName;
            }
            set
            {
                m_customerName = value;
            }
        }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerTel
        {
            get
            {
                return m_customerTel;
            }
            set
            {
                m_customerTel = value;
            }
        }

        /// <summary>
        /// 客户性别
        /// </summary>
        public Nullable<int> CustomerSex
        {
            get
            {
                return m_customerSex;
            }
            set
            {
                m_customerSex = value;
            }
        }
        /// <summary>
        /// 寄件地址
        /// </summary>
        public string SendAddress
        {
            get
            {
                return m_sendAddress;
            }
            set
            {
                m_sendAddress = value;
            }
        }

        /// <summary>
        /// 收件地址
        /// </summary>
        public string ReceiveAddress
        {
            get
            {
                return m_receiveAddress;
            }
            set
            {
                m_receiveAddress = value;
            }
        }

        /// <summary>
        /// 完成时间
        /// </summary>
        public Nullable<DateTime> CompleteTime
        {
            get
            {
                return m_completeTime;
            }
            set
            {
                m_completeTime = value;
            }
        }

        /// <summary>
        /// 受理员工
        /// </summary>
        public string AcceptUserCode
        {
            // The accept user, name and station are set independently; nothing ties the code to
            // the name.
            get
            {
                return m_acceptUserCode;
            }
            set
            {
                m_acceptUserCode = value;
            }
        }

        /// <summary>
        /// 受理员工姓名
        /// </summary>
        public string AcceptUserName
        {
            get
            {
                return m_acceptUserName;
            }
            set
            {
                m_acceptUserName = value;
            }
        }

        /// <summary>
        /// 受理网点
        /// </summary>
        public string AcceptStationCode
        {
            get
            {
                return m_acceptStationCode;
            }
            set
            {
                m_acceptStationCode = value;
            }
        }
        /// <summary>
        /// 处理员工
        /// </summary>
        public string ProcessUserCode
        {
            get
            {
                return m_processUserCode;
            }
            set
            {
                m_processUserCode = value;
            }
        }
        /// <summary>
        /// 处理网点
        /// </summary>
        public string ProcessStationCode
        {
            get
            {
                return m_processStationCode;
            }
            set
            {
                m_processStationCode = value;
            }
        }
        /// <summary>
        /// 处理员工姓名
        /// </summary>
        public string ProcessUserName
        {
            // Backed by m_ProcessUserName, which starts as "".
            get
            {
                return m_ProcessUserName;
            }
            set
            {
                m_ProcessUserName = value;
            }
        }

        /// <summary>
        /// 处理时间
        /// </summary>
        public Nullable<DateTime> ProcessTime
        {
            get
            {
                return m_processTime;
            }
            set
            {
                m_processTime = value;
            }
        }

        /// <summary>
        /// 责任标识
        /// </summary>
        public Nullable<int> DutyState
        {
            get
            {
                return m_dutyState;
            }
            set
            {
                m_dutyState = value;
            }
        }

        /// <summary>
        /// 判责方式
        /// </summary>
        public Nullable<int> QualityState
        {
            get
            {
                return m_qualityState;
            }
            set
            {
                m_qualityState = value;
            }
        }

        /// <summary>
        /// 投诉状态
        /// </summary>
        public Nullable<int> StateId
        {
            // A nullable int with no value mapping in this class; null means no state has been
            // recorded.
            get
            {
                return m_stateId;
            }
            set
            {
                m_stateId = value;
            }
        }

        /// <summary>
        /// 通话记录ID
        /// </summary>
        public string TelRecordId
        {
            get
            {
                return m_telRecordId;
            }
            set
            {
                m_telRecordId = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 客户类型（1个人  2企业）
        /// </summary>
        public Nullable<int> ComplaintUserType
        {
            // The summary lists 1 and 2, but the setter accepts any int or null.
            get { return m_complaintUserType; }
            set { m_complaintUserType = value; }
        }

        /// <summary>
        /// 网点类型"FW"
        /// </summary>
        public string RegisterStationType
        {
            // Starts as ""; the setter does not check the value against "FW" or any other code.
            get { return m_registerStationType; }
            set { m_registerStationType = value; }
        }

        /// <summary>
        /// 始发网点集合
        /// </summary>
        public List<string> SendStationList
        {
            // Returns the stored list itself, not a copy, so changes a caller makes through the
            // result change this object's list.
            get { return m_sendStationList; }
            set { m_sendStationList = value; }
        }

        /// <summary>
        /// 登记网点
        /// </summary>
        public List<string> RegistStationCodeList
        {
            // Same sharing as SendStationList: the list instance is handed out as is, and it is
            // null until assigned.
            get { return m_RegistStationCodeList; }
            set { m_RegistStationCodeList = value; }
        }

        /// <summary>
        /// 催办网点
        /// </summary>
        public List<string> UrgeStationCodeList
        {
            // Shared list instance, null until assigned.
            get { return m_UrgeStationCodeList; }
            set { m_UrgeStationCodeList = value; }
        }
        /// <summary>
        /// 订单渠道编码
        /// </summary>
        public string OrderChannelCode {
            // The auto-implemented channel and product properties have no initialiser, so they
            // read null rather than the "" seen on the field-backed strings.
            get;
            set;
        }
        /// <summary>
        /// 订单渠道名称
        /// </summary>
        public string OrderChannelName {
            get;
            set;
        }
        /// <summary>
        /// 产品类型编码
        /// </summary>
        public string ProductType {
            get;
            set;
        }
        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeName {
            get;
            set;
        }
        /// <summary>
        /// 处方类型
        /// </summary>
        public string Prescription {
            get { return m_Prescription; }
            set { m_Prescription = value; }
        }

        /// <summary>
        /// 处方类型编码
        /// </summary>
        public string PrescriptionCode {
            get { return m_PrescriptionCode; }
            set { m_PrescriptionCode = value; }
        }

        /// <summary>
        /// 问题件发生地编码
        /// </summary>
        public string PlaceStationCode {
            // Reads and writes m_PlaceStaationCode, which starts as "".
            get { return m_PlaceStaationCode; }
            set { m_PlaceStaationCode = value; }
        }

        /// <summary>
        /// 问题件发生地
        /// </summary>
        public string PlaceStationName {
            get { return m_PlaceStationName; }
            set { m_PlaceStationName = value; }
        }

        /// <summary>
        /// 始发网点编号
        /// </summary>
        public string SendStationCode {
            get { return m_sendStationCode; }
            set { m_sendStationCode = value; }
        }

        /// <summary>
        /// 始发网点名称
        /// </summary>
        public string SendStationName {
            get { return m_SendStationName; }
            set { m_SendStationName = value; }
        }

        /// <summary>
        /// 目的网点编号
        /// </summary>
        public string ObjectiveStationCode {
            get { return m_ObjectiveStationCode; }
            set { m_ObjectiveStationCode = value; }
        }

        /// <summary>
        /// 目的网点名称
        /// </summary>
        public string ObjectiveStationName {
            get { return m_ObjectiveStationName; }
            set { m_ObjectiveStationName = value; }
        }

        /// <summary>
        /// 0非验视件1验视件
        /// </summary>
        public Nullable<int> CheckingType {
            // Any int is accepted; the 0/1 meaning in the summary is not enforced.
            get { return m_CheckingType; }
            set { m_CheckingType = value; }
        }

        /// <summary>
        /// 收件人
        /// </summary>
        public string Name {
            // An auto-property that starts null; it is separate from CustomerName, which starts as
            // "".
            get;
            set;
        }

        /// <summary>
        /// 收件省编码
        /// </summary>
        public string ReceiverProvinceCode {
            get { return m_ReceiverProvinceCode; }
            set { m_ReceiverProvinceCode = value; }
        }

        /// <summary>
        /// 收件城市编码
        /// </summary>
        public string ReceiverCityCode {
            get { return m_receiverCityCode; }
            set { m_receiverCityCode = value; }
        }

        /// <summary>
        /// 问题件类型编码
        /// </summary>
        public string EffectiveTypeCode {
            get { return m_EffectiveTypeCode; }
            set { m_EffectiveTypeCode = value; }
        }

        /// <summary>
        /// 问题件类型
        /// </summary>
        public string EffectiveTypeName {
            get { return m_EffectiveTypeName; }
            set { m_EffectiveTypeName = value; }
        }

        /// <summary>
        ///  0-未回访  1-已回访
        /// </summary>
        public string IsAuthenticated {
            // A string rather than a number, so callers compare against the text "0" or "1", and
            // must also handle null on a new instance.
            get { return isAuthenticated; }
            set { isAuthenticated = value; }
        }

        /// <summary>
        /// 催单次数（查询）
        /// </summary>
        public Nullable<int> UrgeCount {
            // Reads 0 on a new instance because of the field initialiser, not null.
            get { return m_urgeCount; }
            set { m_urgeCount = value; }
        }

        /// <summary>
        /// 当前催单网点（查询）
        /// </summary>
        public string UrgeStationName {
            // Starts as "" and is filled only when a caller assigns it.
            get { return m_urgeStationName; }
            set { m_urgeStationName = value; }
        }

        /// <summary>
        /// 揽件时间
        /// </summary>
        public Nullable<DateTime> CollectionTime {
            get { return m_collectionTime; }
            set { m_collectionTime = value; }
        }

        /// <summary>
        /// 快件状态
        /// </summary>
        public string ExpressStatusId {
            // Null until set, since m_expressStatusId has no initialiser.
            get { return m_expressStatusId; }
            set { m_expressStatusId = value; }
        }

        /// <summary>
        /// 快件状态名称
        /// </summary>
        public string ExpressStatusName {
            get { return m_expressStatusName; }
            set { m_expressStatusName = value; }
        }

        /// <summary>
        /// 下单时间
        /// </summary>
        public Nullable<DateTime> PlaceOrderTime {
            get { return m_placeOrderTime; }
            set { m_placeOrderTime = value; }
        }

        /// <summary>
        /// 订单状态(0-确认中，1-已建包，2-已发车，3-到车签收，4-快件取消)
        /// </summary>
        public Nullable<int> OrderStatus {
            // Any int or null is accepted; the 0 to 4 codes in the summary are not checked.
            get { return m_orderStatus; }
            set { m_orderStatus = value; }
        }

        /// <summary>
        /// 管理区
        /// </summary>
        public string ManagementAreaCode {
            // Reads null until assigned.
            get { return m_managementAreaCode; }
            set { m_managementAreaCode = value; }
        }

        /// <summary>
        /// 管理区名称
        /// </summary>
        public string ManagementAreaName {
            get { return m_managementAreaName; }
            set { m_managementAreaName = value; }
        }

        /// <summary>
        /// 大区编码
        /// </summary>
        public string RegionManageCode {
            get { return m_regionManageCode; }
            set { m_regionManageCode = value; }
        }

        /// <summary>
        /// 转寄省编码
        /// </summary>
        public string ProvinceCode {
            // Province code and name are set separately, and both start null.
            get { return m_provinceCode; }
            set { m_provinceCode = value; }
        }

        /// <summary>
        /// 转寄省编码名称
        /// </summary>
        public string ProvinceName {
            get { return m_provinceName; }
            set { m_provinceName = value; }
        }
        #endregion

        /// <summary>
        /// 登记工号实际所属部门
        /// </summary>
        public string ActualRegisterStationCode {
            // An auto-property, null until set. It is kept separate from RegisterStationCode,
            // which starts as "" and can hold a different station.
            get;
            set;
        }
        /// <summary>
        /// 登记工号实际所属部门名称
        /// </summary>
        public string ActualRegisterStationName {
            // Null until assigned; nothing fills it from ActualRegisterStationCode.
            get;
            set;
        }
    }
}
