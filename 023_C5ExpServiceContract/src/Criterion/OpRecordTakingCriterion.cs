/*
 * Carries the filter values for querying pickup operation records. These cover the courier,
 * business and content type, service level, transport mode, package dimensions, goods and
 * air-embargo flag, customer and payment, origin and destination sites down to province, city and
 * area, waybill and order numbers, and the data source, SnNo and DataId values. Most properties
 * are get/set over their own private fields. The names for content, service level, payment and the
 * two sites are auto-properties with no link to their codes. One extra array, SourceOrgCodeList,
 * is kept out of JSON and carries only paging-criterion metadata.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRAREL.Framework.Wcf.BaseContract;
using C5.Exp.Service.Contract.Model;
using System.Data;

namespace C5.Exp.Service.Contract.Criterion
{
  /// <summary>
  /// No property is validated or given a default, so an untouched instance has every property null.
  /// SourceOrgCode and SourceOrgCodeList are separate properties, and setting one leaves the other
  /// unchanged.
  /// </summary>
  public  class OpRecordTakingCriterion : ModelBase,IModelBase
    {
        #region Model
        /// <summary>
        /// Each private field backs the one property of matching spelling and is used nowhere else.
        /// ExpressContentName, EffectiveTypeName, PayTypeName, SourceOrgName, DesOrgName and
        /// SourceOrgCodeList have no field here because they are auto-properties.
        /// </summary>
        private string _orgtype;
        private string _empcode;
        private string _empname;
        private string _businesstypecode;
        private string _expresscontentcode;
        private string _effectivetypecode;
        private string _transporttypecode;
        /// <summary>
        /// Nullable dimensions keep an unset value as null rather than 0, and nothing here rejects
        /// negative or zero sizes.
        /// </summary>
        private double? _pkglength;
        private double? _pkgwidth;
        private double? _pkgheight;
        private string _goods;
        /// <summary>
        /// A string rather than a bool, so the accepted flag values depend on what writers and
        /// readers agree on; this class does not restrict them.
        /// </summary>
        private string _airforbidden;
        private string _customercode;
        private string _customername;
        private string _paytype;
        private string _sourceorgcode;
        private string _desorgcode;
        /// <summary>
        /// The international and parent/child flags are also free strings with no allowed-value
        /// check.
        /// </summary>
        private string _ieflag;
        private string _parentchildflag;
        /// <summary>
        /// The return and parent waybill numbers are independent strings; nothing checks either
        /// against the other or against OrderNo.
        /// </summary>
        private string _returnwaybillno;
        private string _parentwaybillno;
        private string _delegateorgcode;
        private string _orderno;
        /// <summary>
        /// The three destination levels are stored independently; nothing checks that the city
        /// belongs to the province or the area to the city.
        /// </summary>
        private string _desprov;
        private string _descity;
        private string _descountry;
        private string _datasource;
        /// <summary>
        /// A string, so a value such as "045" keeps its leading zero.
        /// </summary>
        private string _snno;
        /// <summary>
        /// Nullable, so unset stays null rather than 0.
        /// </summary>
        private int? _dataid;
        /// <summary>
        /// 网点类型
        /// </summary>
        [DataMember(Name = "OrgType")]
        [DisplayName("网点类型")]
        public string OrgType
        {
            set { _orgtype = value; }
            get { return _orgtype; }
        }
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode
        {
            set { _empcode = value; }
            get { return _empcode; }
        }
        /// <summary>
        /// 收派员姓名
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员姓名")]
        public string EmpName
        {
            // EmpName is not looked up from EmpCode; the caller supplies both.
            set { _empname = value; }
            get { return _empname; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember(Name = "BusinessTypeCode")]
        [DisplayName("业务类型")]
        public string BusinessTypeCode
        {
            set { _businesstypecode = value; }
            get { return _businesstypecode; }
        }
        /// <summary>
        /// 快件内容CODE
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode
        {
            // Setting the code does not fill ExpressContentName, and only callers keep the pair
            // consistent.
            set { _expresscontentcode = value; }
            get { return _expresscontentcode; }
        }
        /// <summary>
        /// 快件内容
        /// </summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName { get; set; }

        /// <summary>
        /// 时效CODE
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效CODE")]
        public string EffectiveTypeCode
        {
            // EffectiveTypeName is a separate auto-property and is never derived from this code.
            set { _effectivetypecode = value; }
            get { return _effectivetypecode; }
        }

        /// <summary>
        /// 时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// 运输方式
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode
        {
            set { _transporttypecode = value; }
            get { return _transporttypecode; }
        }
        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength
        {
            set { _pkglength = value; }
            get { return _pkglength; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth
        {
            set { _pkgwidth = value; }
            get { return _pkgwidth; }
        }
        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight
        {
            set { _pkgheight = value; }
            get { return _pkgheight; }
        }
        /// <summary>
        /// 托寄物内容
        /// </summary>
        [DataMember(Name = "Goods")]
        [DisplayName("托寄物内容")]
        public string Goods
        {
            set { _goods = value; }
            get { return _goods; }
        }
        /// <summary>
        /// 航空禁运标识
        /// </summary>
        [DataMember(Name = "AirForbidden")]
        [DisplayName("航空禁运标识")]
        public string AirForbidden
        {
            set { _airforbidden = value; }
            get { return _airforbidden; }
        }
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember(Name = "CustomerCode")]
        [DisplayName("客户编号")]
        public string CustomerCode
        {
            set { _customercode = value; }
            get { return _customercode; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        [DataMember(Name = "CustomerName")]
        [DisplayName("客户名称")]
        public string CustomerName
        {
            set { _customername = value; }
            get { return _customername; }
        }
        /// <summary>
        /// 付款方式CODE
        /// </summary>
        [DataMember(Name = "PayType")]
        [DisplayName("付款方式CODE")]
        public string PayType
        {
            // Only the code is stored in _paytype. PayTypeName is separate and is not derived from
            // it.
            set { _paytype = value; }
            get { return _paytype; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        [DataMember(Name = "PayTypeName")]
        [DisplayName("付款方式")]
        public string PayTypeName { get; set; }

        /// <summary>
        /// 始发网点CODE
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点CODE")]
        public string SourceOrgCode
        {
            // A single origin code. SourceOrgCodeList further down is a separate array, and
            // nothing keeps the two consistent, so a caller can set either, both or neither.
            set { _sourceorgcode = value; }
            get { return _sourceorgcode; }
        }
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name = "SourceOrgName")]
        [DisplayName("始发网点")]
        public string SourceOrgName { get; set; }
      
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DesOrgName")]
        [DisplayName("目的网点")]
        public string DesOrgName { get; set; }
        /// <summary>
        /// 目的网点CODE
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点CODE")]
        public string DesOrgCode
        {
            // DesOrgName, declared above, is an independent auto-property, so the code and name
            // can differ unless the caller sets both.
            set { _desorgcode = value; }
            get { return _desorgcode; }
        }
        /// <summary>
        /// 国际件标识
        /// </summary>
        [DataMember(Name = "IeFlag")]
        [DisplayName("国际件标识")]
        public string IeFlag
        {
            set { _ieflag = value; }
            get { return _ieflag; }
        }
        /// <summary>
        /// 子母件标识
        /// </summary>
        [DataMember(Name = "ParentchildFlag")]
        [DisplayName("子母件标识")]
        public string ParentchildFlag
        {
            set { _parentchildflag = value; }
            get { return _parentchildflag; }
        }
        /// <summary>
        /// 回单号码
        /// </summary>
        [DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码")]
        public string ReturnWaybillNo
        {
            set { _returnwaybillno = value; }
            get { return _returnwaybillno; }
        }
        /// <summary>
        /// 母件运单号码
        /// </summary>
        [DataMember(Name = "ParentWaybillNo")]
        [DisplayName("母件运单号码")]
        public string ParentWaybillNo
        {
            set { _parentwaybillno = value; }
            get { return _parentwaybillno; }
        }
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode
        {
            set { _delegateorgcode = value; }
            get { return _delegateorgcode; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo
        {
            set { _orderno = value; }
            get { return _orderno; }
        }
        /// <summary>
        /// 目的省
        /// </summary>
        [DataMember(Name = "DesProv")]
        [DisplayName("目的省")]
        public string DesProv
        {
            set { _desprov = value; }
            get { return _desprov; }
        }
        /// <summary>
        /// 目的城市
        /// </summary>
        [DataMember(Name = "DesCity")]
        [DisplayName("目的城市")]
        public string DesCity
        {
            set { _descity = value; }
            get { return _descity; }
        }
        /// <summary>
        /// 目的地区
        /// </summary>
        [DataMember(Name = "DesCountry")]
        [DisplayName("目的地区")]
        public string DesCountry
        {
            set { _descountry = value; }
            get { return _descountry; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            set { _datasource = value; }
            get { return _datasource; }
        }
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            // Stored as given; the class does not check that it has three characters.
            set { _snno = value; }
            get { return _snno; }
        }
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            set { _dataid = value; }
            get { return _dataid; }
        }
        #endregion Model
        #region 自定义属性

        /// <summary>
        /// Json.NET skips this array both when serializing and deserializing, so it is never sent
        /// or filled from JSON and stays null unless set in code. It has no DataMember attribute.
        /// The PageCriterionItem attribute records it as an IN criterion of DbType.String under the
        /// name SOURCE_ORG_CODE for whatever code inspects that attribute.
        /// </summary>
        [JsonIgnore]
        [PageCriterionItem(Type = PageCriterionType.IN, BaseType = DbType.String, Name = "SOURCE_ORG_CODE")]
        public string[] SourceOrgCodeList { get; set; }
        #endregion
    }
}
