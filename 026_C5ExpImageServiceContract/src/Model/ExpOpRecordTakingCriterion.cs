/*
 * Holds one operation record for a waybill as a flat set of settable properties: waybill and
 * reference numbers, package count, weights and dimensions, fee, customer and organisation codes,
 * operation and route codes, status fields, create and modify audit data, destination area and a
 * QueryFlag integer. Every property reads and writes its own private field with no checks,
 * conversion or side effects, so values come back exactly as they were put in, and properties can
 * be set in any order. No field is computed from another. A new instance holds null in every field
 * except CreateTime, which holds DateTime.MinValue.
 */
using System;
using System.ServiceModel;

namespace  C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// The only constructor takes no arguments and does nothing, so callers fill the object
    /// property by property. Nothing is validated: empty strings, negative weights and codes
    /// outside any expected set are all stored as given.
    /// </summary>
    public class ExpOpRecordTakingCriterion
    {
        #region 私有变量声明
		private string m_id;
		private string m_waybillNo;
		private string m_expType;
		/// <summary>
		/// Nullable, so null (no count given) can be told apart from a count of 0. Any int,
		/// including a negative one, is accepted.
		/// </summary>
		private int? m_pkgQty;
		private string m_empCode;
		private string m_empName;
		private string m_businessTypeCode;
		private string m_expressContentCode;
		private string m_effectiveTypeCode;
		private string m_transportTypeCode;
		/// <summary>
		/// The weighed weight and the typed-in weight are kept in two separate fields. The class
		/// never compares them or picks one, so the reader has to decide which to use.
		/// </summary>
		private double? m_weighWeight;
		private double? m_inputWeight;
		private double? m_pkgLength;
		private double? m_pkgWidth;
		private double? m_pkgHeight;
		/// <summary>
		/// Not derived from the three dimension fields above it. Setting length 10, width 20 and
		/// height 30 leaves this null unless a value is assigned directly.
		/// </summary>
		private double? m_volumeWeight;
		private string m_goods;
		/// <summary>
		/// This field and m_feeFlag are yes/no style flags held as strings, so any text, including
		/// an empty string, is kept without a check.
		/// </summary>
		private string m_airForbidden;
		private string m_feeFlag;
		/// <summary>
		/// Held as double?, so an amount such as 0.1 is stored as the nearest binary fraction.
		/// ImageInputWaybillInfo keeps its amounts as decimal?, and moving a value between the two
		/// types needs an explicit cast.
		/// </summary>
		private double? m_feeAmt;
		private string m_customerCode;
		private string m_customerName;
		private string m_payType;
		private string m_sourceOrgCode;
		private string m_desOrgCode;
		private string m_orgCode;
		private string m_ieFlag;
		private string m_parentchildFlag;
		private string m_returnWaybillNo;
		private string m_parentWaybillNo;
		private string m_frequencyNo;
		private string m_delegateOrgCode;
		private string m_orderNo;
		private DateTime? m_uploadTime;
		/// <summary>
		/// The operation and route codes are int?, while their partners m_auxOpCode and
		/// m_auxRouteCode are strings. A value cannot be assigned from one kind to the other
		/// without conversion.
		/// </summary>
		private int? m_opCode;
		private string m_auxOpCode;
		private int? m_routeCode;
		private string m_auxRouteCode;
		private string m_status;
		private string m_transferStatus;
		/// <summary>
		/// Unlike m_uploadTime and m_modifyTime, this is a plain DateTime and can never be null.
		/// When never assigned it holds DateTime.MinValue, and comparing against that is the only
		/// way to tell it was not set.
		/// </summary>
		private DateTime m_createTime;
		private string m_createUserCode;
		private string m_createUserName;
		private string m_createOrgCode;
		private string m_createTerminal;
		private string m_deviceType;
		private string m_remark;
		private string m_refId;
		private DateTime? m_modifyTime;
		private string m_modifyUserCode;
		private string m_modifyUserName;
		private string m_modifyOrgCode;
		private string m_modifyTerminal;
		private string m_traceStatus;
		private string m_desProv;
		private string m_desCity;
		private string m_desCountry;
		private string m_orgType;
		/// <summary>
		/// Nullable int behind QueryFlag. Null means no flag was given.
		/// </summary>
		private int? m_queryFlag;
        #endregion

        #region 构造函数
		/// <summary>
		/// 初始化 ExpOpRecordTakingCriterion 类的新实例。
		/// </summary>
        public ExpOpRecordTakingCriterion()
		{
        }
		 #endregion

        #region 公共属性定义
		/// <summary>
		/// ID【唯一标识】
		/// </summary>
		public string Id
		{
            get {return m_id;}
			set { m_id=value;}
		}

		/// <summary>
		/// 运单号
		/// </summary>
		public string WaybillNo
		{
            get {return m_waybillNo;}
			set { m_waybillNo=value;}
		}

		/// <summary>
		/// 物流类型
		/// </summary>
		public string ExpType
		{
            get {return m_expType;}
			set { m_expType=value;}
		}

		/// <summary>
		/// 上传数量
		/// </summary>
		public int? PkgQty
		{
            get {return m_pkgQty;}
			set { m_pkgQty=value;}
		}

		/// <summary>
		/// 员工编码
		/// </summary>
		public string EmpCode
		{
            get {return m_empCode;}
			set { m_empCode=value;}
		}

		/// <summary>
		/// 员工名称
		/// </summary>
		public string EmpName
		{
            get {return m_empName;}
			set { m_empName=value;}
		}

		/// <summary>
		/// 业务类别
		/// </summary>
		public string BusinessTypeCode
		{
            get {return m_businessTypeCode;}
			set { m_businessTypeCode=value;}
		}

		/// <summary>
		/// 寄递内容【小件寄递内容，UPS不需要】
		/// </summary>
		public string ExpressContentCode
		{
            get {return m_expressContentCode;}
			set { m_expressContentCode=value;}
		}

		/// <summary>
		/// 有效物品类别
		/// </summary>
		public string EffectiveTypeCode
		{
            get {return m_effectiveTypeCode;}
			set { m_effectiveTypeCode=value;}
		}

		/// <summary>
		/// 运输工具类型
		/// </summary>
		public string TransportTypeCode
		{
            get {return m_transportTypeCode;}
			set { m_transportTypeCode=value;}
		}

		/// <summary>
		/// 称重重量
		/// </summary>
		public double? WeighWeight
		{
            // Returns the weighed weight exactly as stored. InputWeight is read separately, and
            // neither getter falls back to the other when its value is null.
            get {return m_weighWeight;}
			set { m_weighWeight=value;}
		}

		/// <summary>
		/// 录入重量
		/// </summary>
		public double? InputWeight
		{
            get {return m_inputWeight;}
			set { m_inputWeight=value;}
		}

		/// <summary>
		/// 整体包裹长度
		/// </summary>
		public double? PkgLength
		{
            get {return m_pkgLength;}
			set { m_pkgLength=value;}
		}

		/// <summary>
		/// 整体包裹宽度
		/// </summary>
		public double? PkgWidth
		{
            get {return m_pkgWidth;}
			set { m_pkgWidth=value;}
		}

		/// <summary>
		/// 整体包裹高度
		/// </summary>
		public double? PkgHeight
		{
            get {return m_pkgHeight;}
			set { m_pkgHeight=value;}
		}

		/// <summary>
		/// 体积重量
		/// </summary>
		public double? VolumeWeight
		{
            // Returns only what was assigned. No calculation from PkgLength, PkgWidth or PkgHeight
            // happens on read.
            get {return m_volumeWeight;}
			set { m_volumeWeight=value;}
		}

		/// <summary>
		/// 物品
		/// </summary>
		public string Goods
		{
            get {return m_goods;}
			set { m_goods=value;}
		}

		/// <summary>
		/// 是否空运禁寄
		/// </summary>
		public string AirForbidden
		{
            get {return m_airForbidden;}
			set { m_airForbidden=value;}
		}

		/// <summary>
		/// 是否预付
		/// </summary>
		public string FeeFlag
		{
            get {return m_feeFlag;}
			set { m_feeFlag=value;}
		}

		/// <summary>
		/// 预付金额
		/// </summary>
		public double? FeeAmt
		{
            get {return m_feeAmt;}
			set { m_feeAmt=value;}
		}

		/// <summary>
		/// 客户编码
		/// </summary>
		public string CustomerCode
		{
            get {return m_customerCode;}
			set { m_customerCode=value;}
		}

		/// <summary>
		/// 客户名称
		/// </summary>
		public string CustomerName
		{
            get {return m_customerName;}
			set { m_customerName=value;}
		}

		/// <summary>
		/// 付款方式
		/// </summary>
		public string PayType
		{
            get {return m_payType;}
			set { m_payType=value;}
		}

		/// <summary>
		/// 源单位编码
		/// </summary>
		public string SourceOrgCode
		{
            get {return m_sourceOrgCode;}
			set { m_sourceOrgCode=value;}
		}

		/// <summary>
		/// 到件单位编码
		/// </summary>
		public string DesOrgCode
		{
            get {return m_desOrgCode;}
			set { m_desOrgCode=value;}
		}

		/// <summary>
		/// 网点编码【当前业务产生的单位编码，如揽件网点编码,末端网点编码，中转网点等】
		/// </summary>
		public string OrgCode
		{
            get {return m_orgCode;}
			set { m_orgCode=value;}
		}

		/// <summary>
		/// 进出口标记
		/// </summary>
		public string IeFlag
		{
            get {return m_ieFlag;}
			set { m_ieFlag=value;}
		}

		/// <summary>
		/// 父子单标记
		/// </summary>
		public string ParentchildFlag
		{
            get {return m_parentchildFlag;}
			set { m_parentchildFlag=value;}
		}

		/// <summary>
		/// 退单原运单号
		/// </summary>
		public string ReturnWaybillNo
		{
            get {return m_returnWaybillNo;}
			set { m_returnWaybillNo=value;}
		}

		/// <summary>
		/// 父运单号
		/// </summary>
		public string ParentWaybillNo
		{
            get {return m_parentWaybillNo;}
			set { m_parentWaybillNo=value;}
		}

		/// <summary>
		/// 重量流水号
		/// </summary>
		public string FrequencyNo
		{
            get {return m_frequencyNo;}
			set { m_frequencyNo=value;}
		}

		/// <summary>
		/// 委托单位
		/// </summary>
		public string DelegateOrgCode
		{
            get {return m_delegateOrgCode;}
			set { m_delegateOrgCode=value;}
		}

		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrderNo
		{
            get {return m_orderNo;}
			set { m_orderNo=value;}
		}

		/// <summary>
		/// 上传时间
		/// </summary>
		public DateTime? UploadTime
		{
            get {return m_uploadTime;}
			set { m_uploadTime=value;}
		}

		/// <summary>
		/// 操作码
		/// </summary>
		public int? OpCode
		{
            get {return m_opCode;}
			set { m_opCode=value;}
		}

		/// <summary>
		/// 辅助操作码
		/// </summary>
		public string AuxOpCode
		{
            get {return m_auxOpCode;}
			set { m_auxOpCode=value;}
		}

		/// <summary>
		/// 路由标识
		/// </summary>
		public int? RouteCode
		{
            get {return m_routeCode;}
			set { m_routeCode=value;}
		}

		/// <summary>
		/// 辅助路由标识
		/// </summary>
		public string AuxRouteCode
		{
            get {return m_auxRouteCode;}
			set { m_auxRouteCode=value;}
		}

		/// <summary>
		/// 状态：状态1，正常（待上传数据平台）
		/// </summary>
		public string Status
		{
            // The setter accepts any string; the state named in the summary is not enforced.
            // TransferStatus and TraceStatus are stored independently of this one.
            get {return m_status;}
			set { m_status=value;}
		}

		/// <summary>
		/// 转单状态
		/// </summary>
		public string TransferStatus
		{
            get {return m_transferStatus;}
			set { m_transferStatus=value;}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime
		{
            // Returns DateTime.MinValue for an object whose CreateTime was never set, because the
            // field is not nullable.
            get {return m_createTime;}
			set { m_createTime=value;}
		}

		/// <summary>
		/// 创建人编码
		/// </summary>
		public string CreateUserCode
		{
            get {return m_createUserCode;}
			set { m_createUserCode=value;}
		}

		/// <summary>
		/// 创建人名称
		/// </summary>
		public string CreateUserName
		{
            get {return m_createUserName;}
			set { m_createUserName=value;}
		}

		/// <summary>
		/// 创建单位
		/// </summary>
		public string CreateOrgCode
		{
            get {return m_createOrgCode;}
			set { m_createOrgCode=value;}
		}

		/// <summary>
		/// 创建终端
		/// </summary>
		public string CreateTerminal
		{
            get {return m_createTerminal;}
			set { m_createTerminal=value;}
		}

		/// <summary>
		/// 设备类型标记
		/// </summary>
		public string DeviceType
		{
            get {return m_deviceType;}
			set { m_deviceType=value;}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
            get {return m_remark;}
			set { m_remark=value;}
		}

		/// <summary>
		/// 扩展ID【用于关联相关的表数据】
		/// </summary>
		public string RefId
		{
            get {return m_refId;}
			set { m_refId=value;}
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? ModifyTime
		{
            get {return m_modifyTime;}
			set { m_modifyTime=value;}
		}

		/// <summary>
		/// 修改人编码
		/// </summary>
		public string ModifyUserCode
		{
            get {return m_modifyUserCode;}
			set { m_modifyUserCode=value;}
		}

		/// <summary>
		/// 修改人名称
		/// </summary>
		public string ModifyUserName
		{
            get {return m_modifyUserName;}
			set { m_modifyUserName=value;}
		}

		/// <summary>
		/// 修改单位
		/// </summary>
		public string ModifyOrgCode
		{
            get {return m_modifyOrgCode;}
			set { m_modifyOrgCode=value;}
		}

		/// <summary>
		/// 修改终端
		/// </summary>
		public string ModifyTerminal
		{
            get {return m_modifyTerminal;}
			set { m_modifyTerminal=value;}
		}

		/// <summary>
		/// 关注轨迹状态
		/// </summary>
		public string TraceStatus
		{
            get {return m_traceStatus;}
			set { m_traceStatus=value;}
		}

		/// <summary>
		/// 目的地省
		/// </summary>
		public string DesProv
		{
            get {return m_desProv;}
			set { m_desProv=value;}
		}

		/// <summary>
		/// 目的地市
		/// </summary>
		public string DesCity
		{
            get {return m_desCity;}
			set { m_desCity=value;}
		}

		/// <summary>
		/// 目的地区
		/// </summary>
		public string DesCountry
		{
            get {return m_desCountry;}
			set { m_desCountry=value;}
		}

		/// <summary>
		/// 单位类型
		/// </summary>
		public string OrgType
		{
            get {return m_orgType;}
			set { m_orgType=value;}
		}

		/// <summary>
		/// 操作标志【 1：称重 2：录入 3：删除】
		/// </summary>
		public int? QueryFlag
		{
            // The summary lists three values, but the setter keeps any int or null. For example,
            // assigning 4 stores 4, and reading it back returns 4.
            get {return m_queryFlag;}
			set { m_queryFlag=value;}
		}

        #endregion

    }
}
