/*
 * Carries the filter values for querying truck-departure operation records: loaded volume, line
 * code and name, vehicle, driver number and name, middle and back door seal numbers, seal status
 * and break reason, next site, overtime-vehicle flag, and the data source, SnNo and DataId values.
 * The first seven properties are auto-properties and the rest are get/set over private fields. No
 * property is validated, defaulted or derived from another, so an untouched instance has every
 * value null.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRAREL.Framework.Wcf.BaseContract;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
  /// <summary>
  /// Compared with OpRecordTruckArriveCriterion, this class adds LineName and DriverName but has no
  /// SealStatusName. LineName and DriverName are stored independently of LineNo and DriverNo, so
  /// the caller keeps each pair in step.
  /// </summary>
  public  class OpRecordTruckDepartCriterion : ModelBase,  IModelBase
    {
        #region Model
        /// <summary>
        /// Unlike the arrival criterion, BackGateSealNo and SealStatus here have private backing
        /// fields. Callers see no difference, and the DataMember names are the same in both
        /// classes.
        /// </summary>
        private string _backgatesealno;
        private string _sealstatus;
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
        /// 线路
        /// </summary>
        [DataMember(Name = "LineName")]
        [DisplayName("线路")]
        public string LineName { get; set; }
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
        /// 司机姓名
        /// </summary>
        [DataMember(Name = "DriverName")]
        [DisplayName("司机姓名")]
        public string DriverName { get; set; }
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
        public string BackGateSealNo
        {
            // The back door seal number is stored as given, with no check against MidGateSealNo.
            set { _backgatesealno = value; }
            get { return _backgatesealno; }
        }
        /// <summary>
        /// 铅封状态
        /// </summary>
        [DataMember(Name = "SealStatus")]
        [DisplayName("铅封状态")]
        public string SealStatus
        {
            // Holds only the status code. No name property accompanies it here, and nothing ties
            // it to SealBreakReason.
            set { _sealstatus = value; }
            get { return _sealstatus; }
        }
        /// <summary>
        /// 铅封破损原因
        /// </summary>
        [DataMember(Name = "SealBreakReason")]
        [DisplayName("铅封破损原因")]
        public string SealBreakReason
        {
            // Free text that can be set or left null whatever SealStatus holds.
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
            // A string rather than a bool, so the class does not restrict which values are
            // accepted.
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
            // Kept as a string, so "045" keeps its leading zero where an int would give 45.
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
