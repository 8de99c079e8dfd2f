/*
 * Carries the filter values for querying truck-arrival operation records: loaded volume, line,
 * vehicle and driver, middle and back door seal numbers with seal status and break reason, next
 * site, overtime-vehicle flag, and the data source, SnNo and DataId values. The first eight
 * properties are auto-properties and the rest are get/set over private fields, which behave the
 * same to callers. No property is validated or derived from another.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRAREL.Framework.Wcf.BaseContract;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
  /// <summary>
  /// The property set mirrors OpRecordTruckDepartCriterion, except that this class has
  /// SealStatusName and lacks LineName and DriverName, so values copied between the two have
  /// nowhere to go for those three.
  /// </summary>
  public  class OpRecordTruckArriveCriterion : ModelBase, IModelBase
    {
        #region Model

        /// <summary>
        /// Each field backs exactly one property below and is used nowhere else. Volume is a
        /// nullable double, so an unset volume stays null rather than 0.
        /// </summary>
        private string _sealbreakreason;
        private string _nextorgcode;
        private string _otflag;
        private string _datasource;
        private string _snno;
        private int? _dataid;
        /// <summary>
        /// 装载立方数
        /// </summary>
        [DataMember(Name = "Volume")]
        [DisplayName("装载立方数")]
        public double? Volume { get; set; }
        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("车牌号")]
        public string VehiclePlateNo { get; set; }
        /// <summary>
        /// 司机编号
        /// </summary>
        [DataMember(Name = "DriverNo")]
        [DisplayName("司机编号")]
        public string DriverNo { get; set; }
        /// <summary>
        /// 中门铅封号
        /// </summary>
        [DataMember(Name = "MidGateSealNo")]
        [DisplayName("中门铅封号")]
        public string MidGateSealNo { get; set; }
        /// <summary>
        /// 后门铅封号
        /// </summary>
        [DataMember(Name = "BackGateSealNo")]
        [DisplayName("后门铅封号")]
        public string BackGateSealNo { get; set; }
        /// <summary>
        /// 铅封状态CODE
        /// </summary>
        [DataMember(Name = "SealStatus")]
        [DisplayName("铅封状态CODE")]
        public string SealStatus { get; set; }
        /// <summary>
        /// 铅封状态
        /// </summary>
        [DataMember(Name = "SealStatusName")]
        [DisplayName("铅封状态")]
        public string SealStatusName { get; set; }
        /// <summary>
        /// 铅封破损原因
        /// </summary>
        [DataMember(Name = "SealBreakReason")]
        [DisplayName("铅封破损原因")]
        public string SealBreakReason
        {
            // Free text with no link to SealStatus, so a reason can be present whatever the status
            // code says.
            set { _sealbreakreason = value; }
            get { return _sealbreakreason; }
        }
        /// <summary>
        /// 下一网点.发车扫描
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点.发车扫描")]
        public string NextOrgCode
        {
            // A plain string; nothing here checks it against LineNo or any other site value.
            set { _nextorgcode = value; }
            get { return _nextorgcode; }
        }
        /// <summary>
        /// 是否是加班车
        /// </summary>
        [DataMember(Name = "OtFlag")]
        [DisplayName("是否是加班车")]
        public string OtFlag
        {
            // A string rather than a bool, so this class does not restrict which values mean yes
            // or no.
            set { _otflag = value; }
            get { return _otflag; }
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
            // A string, so a value such as "007" keeps its leading zeros.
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
            // Nullable, so unset stays null rather than 0.
            set { _dataid = value; }
            get { return _dataid; }
        }
        #endregion Model

    }
}
