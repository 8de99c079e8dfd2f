/*
 * Holds the filter values for querying stay operation records: stay type, reason and out type,
 * origin and destination site codes with their names, and the data source, SnNo and DataId values.
 * Every property is a plain get/set over its own private field, with no validation or derived
 * values. Unlike the container-loading and taking criteria, the site names here also have backing
 * fields.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRAREL.Framework.Wcf.BaseContract;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
  /// <summary>
  /// Nothing ties a code to its name. SourceOrgCode and SourceOrgName, and likewise DesOrgCode and
  /// DesOrgName, are stored separately, so a caller that changes a code must update the matching
  /// name itself.
  /// </summary>
  public  class OpRecordStayCriterion : ModelBase,IModelBase
    {
        #region Model
        /// <summary>
        /// Each field backs exactly one property below and is used nowhere else in the class.
        /// </summary>
        private string _staytype;
        private string _stayreason;
        private string _stayouttype;
        private string _sourceorgcode;
        private string _sourceorgname;
        private string _desorgcode;
        private string _desorgname;
        private string _datasource;
        private string _snno;
        private int? _dataid;
        /// <summary>
        /// 留仓类型
        /// </summary>
        [DataMember(Name = "StayType")]
        [DisplayName("留仓类型")]
        public string StayType
        {
            // Stay type, reason and out type are free strings; the class does not restrict or
            // cross-check them.
            set { _staytype = value; }
            get { return _staytype; }
        }
        /// <summary>
        /// 留仓原因描述
        /// </summary>
        [DataMember(Name = "StayReason")]
        [DisplayName("留仓原因描述")]
        public string StayReason
        {
            set { _stayreason = value; }
            get { return _stayreason; }
        }
        /// <summary>
        /// 留仓发出类型
        /// </summary>
        [DataMember(Name = "StayOutType")]
        [DisplayName("留仓发出类型")]
        public string StayOutType
        {
            set { _stayouttype = value; }
            get { return _stayouttype; }
        }
        /// <summary>
        /// 始发网点CODE
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点CODE")]
        public string SourceOrgCode
        {
            set { _sourceorgcode = value; }
            get { return _sourceorgcode; }
        }
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name = "SourceOrgName")]
        [DisplayName("始发网点")]
        public string SourceOrgName
        {
            set { _sourceorgname = value; }
            get { return _sourceorgname; }
        }
        /// <summary>
        /// 目的网点CODE
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点CODE")]
        public string DesOrgCode
        {
            set { _desorgcode = value; }
            get { return _desorgcode; }
        }
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DesOrgName")]
        [DisplayName("目的网点")]
        public string DesOrgName
        {
            set { _desorgname = value; }
            get { return _desorgname; }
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
        /// 毫秒数
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("毫秒数")]
        public string SnNo
        {
            // Held as a string, so a value such as "007" keeps its leading zeros.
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
            // Null when unset, which stays distinct from 0.
            set { _dataid = value; }
            get { return _dataid; }
        }
        #endregion Model
        
    }
}
