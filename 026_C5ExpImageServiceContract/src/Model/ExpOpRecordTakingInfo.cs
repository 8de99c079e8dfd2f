/*
 * Holds one record as a mutable set of private fields, each read and written only through a
 * matching get/set property that stores whatever it is given, with no checks. Counts, weights,
 * sizes, the fee and most times are Nullable, so a missing value stays distinct from zero;
 * CreateTime is a plain DateTime and reads DateTime.MinValue until set. No property reads or
 * updates another, so values that belong together, such as the package dimensions and
 * VolumeWeight, are never derived or reconciled here and must be filled by the caller.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 揽件操作表
    /// </summary>
    public class ExpOpRecordTakingInfo
    {
        //主键
        private string m_id;

        /// <summary>
        /// Id is a string the class never generates, so a new instance reads null here until the
        /// caller assigns one.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        //运单号
        private string m_waybillNo;

        /// <summary>
        /// WaybillNo, ReturnWaybillNo and ParentWaybillNo are three independent strings, so linking
        /// a record to a return or parent waybill is left to the code that reads them.
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        //处理类型
        private string m_expType;

        public string ExpType
        {
            get { return m_expType; }
            set { m_expType = value; }
        }
        //包件数
        private Nullable<int> m_pkgQty;

        /// <summary>
        /// Nullable lets an unset count be told apart from zero: a fresh instance gives
        /// PkgQty.HasValue false, while PkgQty = 0 gives HasValue true with Value 0; reading .Value
        /// on the unset form throws InvalidOperationException.
        /// </summary>
        public Nullable<int> PkgQty
        {
            get { return m_pkgQty; }
            set { m_pkgQty = value; }
        }
        //快递员工号
        private string m_empCode;

        public string EmpCode
        {
            get { return m_empCode; }
            set { m_empCode = value; }
        }
        //快递员姓名
        private string m_empName;

        public string EmpName
        {
            get { return m_empName; }
            set { m_empName = value; }
        }
        //业务类型
        private string m_businessTypeCode;

        public string BusinessTypeCode
        {
            get { return m_businessTypeCode; }
            set { m_businessTypeCode = value; }
        }
        //快件内容
        private string m_expressContentCode;

        public string ExpressContentCode
        {
            get { return m_expressContentCode; }
            set { m_expressContentCode = value; }
        }
        //快件类别
        private string m_effectiveTypeCode;

        public string EffectiveTypeCode
        {
            get { return m_effectiveTypeCode; }
            set { m_effectiveTypeCode = value; }
        }
        //运输方式
        private string m_transportTypeCode;

        public string TransportTypeCode
        {
            get { return m_transportTypeCode; }
            set { m_transportTypeCode = value; }
        }
        //称重重量
        private Nullable<double> m_weighWeight;

        /// <summary>
        /// WeighWeight and InputWeight are kept side by side and never compared here; setting one
        /// leaves the other untouched, so a record can hold a weighed 2.5 and an entered 3.0 at
        /// once.
        /// </summary>
        public Nullable<double> WeighWeight
        {
            get { return m_weighWeight; }
            set { m_weighWeight = value; }
        }
        //录入重量
        private Nullable<double> m_inputWeight;

        public Nullable<double> InputWeight
        {
            get { return m_inputWeight; }
            set { m_inputWeight = value; }
        }
        //包装长度
        private Nullable<double> m_pkgLength;

        /// <summary>
        /// Length, width and height are three separate nullable doubles with no unit or range
        /// check, so negative values or NaN are stored as given.
        /// </summary>
        public Nullable<double> PkgLength
        {
            get { return m_pkgLength; }
            set { m_pkgLength = value; }
        }
        //包装宽度
        private Nullable<double> m_pkgWidth;

        public Nullable<double> PkgWidth
        {
            get { return m_pkgWidth; }
            set { m_pkgWidth = value; }
        }
        //包装高度
        private Nullable<double> m_pkgHeight;

        public Nullable<double> PkgHeight
        {
            get { return m_pkgHeight; }
            set { m_pkgHeight = value; }
        }
        //体积重量
        private Nullable<double> m_volumeWeight;

        /// <summary>
        /// VolumeWeight is not computed from the package dimensions in this class: setting
        /// PkgLength 30, PkgWidth 20 and PkgHeight 10 still leaves VolumeWeight null until
        /// something assigns it.
        /// </summary>
        public Nullable<double> VolumeWeight
        {
            get { return m_volumeWeight; }
            set { m_volumeWeight = value; }
        }
        //物品名称
        private string m_goods;

        public string Goods
        {
            get { return m_goods; }
            set { m_goods = value; }
        }
        //航空禁运信息
        private string m_airForbidden;

        public string AirForbidden
        {
            get { return m_airForbidden; }
            set { m_airForbidden = value; }
        }
        //收费标识
        private string m_feeFlag;

        /// <summary>
        /// FeeFlag is a string and FeeAmt a nullable double, and no rule here ties them, so a
        /// record may carry an amount whatever text the flag holds.
        /// </summary>
        public string FeeFlag
        {
            get { return m_feeFlag; }
            set { m_feeFlag = value; }
        }
        //费用金额
        private Nullable<double> m_feeAmt;

        public Nullable<double> FeeAmt
        {
            get { return m_feeAmt; }
            set { m_feeAmt = value; }
        }
        //客户编号
        private string m_customerCode;

        public string CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }
        //客户名称
        private string m_customerName;

        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }
        //付款方式
        private string m_payType;

        public string PayType
        {
            get { return m_payType; }
            set { m_payType = value; }
        }
        //始发组织
        private string m_sourceOrgCode;

        /// <summary>
        /// Source, destination and operating organization codes are three independent strings;
        /// nothing here checks that they differ or refer to a known organization.
        /// </summary>
        public string SourceOrgCode
        {
            get { return m_sourceOrgCode; }
            set { m_sourceOrgCode = value; }
        }
        //目的组织
        private string m_desOrgCode;

        public string DesOrgCode
        {
            get { return m_desOrgCode; }
            set { m_desOrgCode = value; }
        }
        //操作组织
        private string m_orgCode;

        public string OrgCode
        {
            get { return m_orgCode; }
            set { m_orgCode = value; }
        }
        //进出口标识
        private string m_ieFlag;

        public string IeFlag
        {
            get { return m_ieFlag; }
            set { m_ieFlag = value; }
        }
        //接驳单标识
        private string m_parentchildFlag;

        public string ParentchildFlag
        {
            get { return m_parentchildFlag; }
            set { m_parentchildFlag = value; }
        }
        //退回运单单号
        private string m_returnWaybillNo;

        public string ReturnWaybillNo
        {
            get { return m_returnWaybillNo; }
            set { m_returnWaybillNo = value; }
        }
        //母运单单号
        private string m_parentWaybillNo;

        public string ParentWaybillNo
        {
            get { return m_parentWaybillNo; }
            set { m_parentWaybillNo = value; }
        }
        //轮次号
        private string m_frequencyNo;

        public string FrequencyNo
        {
            get { return m_frequencyNo; }
            set { m_frequencyNo = value; }
        }
        //亲情揽件组织
        private string m_delegateOrgCode;

        public string DelegateOrgCode
        {
            get { return m_delegateOrgCode; }
            set { m_delegateOrgCode = value; }
        }
        //订单号
        private string m_orderNo;

        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        //上传时间
        private Nullable<DateTime> m_uploadTime;

        /// <summary>
        /// UploadTime is nullable, so a record that has not been uploaded can leave it null, unlike
        /// CreateTime below.
        /// </summary>
        public Nullable<DateTime> UploadTime
        {
            get { return m_uploadTime; }
            set { m_uploadTime = value; }
        }
        //操作代码
        private Nullable<int> m_opCode;

        /// <summary>
        /// OpCode and RouteCode are nullable ints while their partners AuxOpCode and AuxRouteCode
        /// are strings, so comparing a code with its auxiliary value needs a conversion.
        /// </summary>
        public Nullable<int> OpCode
        {
            get { return m_opCode; }
            set { m_opCode = value; }
        }
        //辅助操作代码
        private string m_auxOpCode;

        public string AuxOpCode
        {
            get { return m_auxOpCode; }
            set { m_auxOpCode = value; }
        }
        //路由过程代码
        private Nullable<int> m_routeCode;

        public Nullable<int> RouteCode
        {
            get { return m_routeCode; }
            set { m_routeCode = value; }
        }
        //辅助路由代码
        private string m_auxRouteCode;

        public string AuxRouteCode
        {
            get { return m_auxRouteCode; }
            set { m_auxRouteCode = value; }
        }
        //状态
        private string m_status;

        /// <summary>
        /// Status, TransferStatus and TraceStatus are free strings; the class defines no allowed
        /// values and no transitions between them.
        /// </summary>
        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        //数据传输状态
        private string m_transferStatus;

        public string TransferStatus
        {
            get { return m_transferStatus; }
            set { m_transferStatus = value; }
        }
        //创建时间
        private DateTime m_createTime;

        /// <summary>
        /// CreateTime is the only non-nullable time in this class: an instance that never sets it
        /// reads DateTime.MinValue rather than null, so a test for a missing creation time must
        /// compare against that value.
        /// </summary>
        public DateTime CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        //创建用户编号
        private string m_createUserCode;

        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        //创建用户名称
        private string m_createUserName;

        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        //创建机构编号
        private string m_createOrgCode;

        public string CreateOrgCode
        {
            get { return m_createOrgCode; }
            set { m_createOrgCode = value; }
        }
        //创建终端编号
        private string m_createTerminal;

        public string CreateTerminal
        {
            get { return m_createTerminal; }
            set { m_createTerminal = value; }
        }
        //设备类型
        private string m_deviceType;

        public string DeviceType
        {
            get { return m_deviceType; }
            set { m_deviceType = value; }
        }
        //备注
        private string m_remark;

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        //关联ID
        private string m_refId;

        public string RefId
        {
            get { return m_refId; }
            set { m_refId = value; }
        }
        //修改时间
        private Nullable<DateTime> m_modifyTime;

        /// <summary>
        /// The modification fields start null and are not filled when other properties change,
        /// since every setter here only stores its own value.
        /// </summary>
        public Nullable<DateTime> ModifyTime
        {
            get { return m_modifyTime; }
            set { m_modifyTime = value; }
        }
        //修改人编码
        private string m_modifyUserCode;

        public string ModifyUserCode
        {
            get { return m_modifyUserCode; }
            set { m_modifyUserCode = value; }
        }
        //修改人姓名
        private string m_modifyUserName;

        public string ModifyUserName
        {
            get { return m_modifyUserName; }
            set { m_modifyUserName = value; }
        }
        //修改人机构
        private string m_modifyOrgCode;

        public string ModifyOrgCode
        {
            get { return m_modifyOrgCode; }
            set { m_modifyOrgCode = value; }
        }
        //修改人终端
        private string m_modifyTerminal;

        public string ModifyTerminal
        {
            get { return m_modifyTerminal; }
            set { m_modifyTerminal = value; }
        }
        //轨迹状态上报标示
        private string m_traceStatus;

        public string TraceStatus
        {
            get { return m_traceStatus; }
            set { m_traceStatus = value; }
        }
        //目的省
        private string m_desProv;

        /// <summary>
        /// DesProv, DesCity and DesCountry are plain strings with no check that they agree with
        /// DesOrgCode.
        /// </summary>
        public string DesProv
        {
            get { return m_desProv; }
            set { m_desProv = value; }
        }
        //目的市
        private string m_desCity;

        public string DesCity
        {
            get { return m_desCity; }
            set { m_desCity = value; }
        }
        //目的区
        private string m_desCountry;

        public string DesCountry
        {
            get { return m_desCountry; }
            set { m_desCountry = value; }
        }
        //机构类型
        private string m_orgType;

        public string OrgType
        {
            get { return m_orgType; }
            set { m_orgType = value; }
        }
        //揽件标志
        private Nullable<int> m_queryFlag;

        /// <summary>
        /// QueryFlag is a nullable int, so an unset flag reads null rather than 0.
        /// </summary>
        public Nullable<int> QueryFlag
        {
            get { return m_queryFlag; }
            set { m_queryFlag = value; }
        }

    }
}
