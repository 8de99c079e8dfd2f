/*
 * Plain data holder for one dictionary entry. It has fifteen private fields, and each one is
 * exposed through a get/set property that reads and writes it directly, with no validation,
 * conversion or side effect. A new instance has every string null, Displayorder and Version_no at
 * zero and both dates null. The parameterless constructor changes none of that, so callers fill
 * the object through the setters after creating it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace StationManager.Security.Model
{
    /// <summary>
    /// Model of TSysDict
    /// </summary>
    public class TSysDict
    {
        /// <summary>
        /// The backing fields are the only state, and nothing in the class links one to another.
        /// Setting Code, for example, leaves Scan_code and Value unchanged.
        /// </summary>
        private string _id;
        private string _type;
        private string _name;
        private string _value;
        private string _description;
        /// <summary>
        /// This is an int, so an unset order reads as 0 rather than as missing. An entry that was
        /// never given an order cannot be told apart from one explicitly set to 0.
        /// </summary>
        private int _displayorder;
        /// <summary>
        /// Both dates are nullable, unlike Displayorder, so null means no date was set. The class
        /// does not compare End_date with Start_date.
        /// </summary>
        private DateTime? _start_date;
        private DateTime? _end_date;
        private string _scan_code;
        private string _remark;
        private string _extend_att1;
        /// <summary>
        /// This is held as a string, not a bool, and the class puts no limit on the text it may
        /// hold.
        /// </summary>
        private string _can_modify_code;
        private string _code;
        private string _status;
        /// <summary>
        /// This is a decimal, while TSysLoginLog keeps its version as a string. It starts at 0, and
        /// nothing in this class changes it.
        /// </summary>
        private decimal _version_no;		
        /// <summary>
		///ID
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }        
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }        
        /// <summary>
        /// 名值
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }        
        /// <summary>
        /// 说明
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }        
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Displayorder
        {
            get { return _displayorder; }
            set { _displayorder = value; }
        }        
        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime? Start_date
        {
            get { return _start_date; }
            set { _start_date = value; }
        }        
        /// <summary>
        /// 停用时间
        /// </summary>
        public DateTime? End_date
        {
            get { return _end_date; }
            set { _end_date = value; }
        }        
        /// <summary>
        /// 扫描CODE
        /// </summary>
        public string Scan_code
        {
            get { return _scan_code; }
            set { _scan_code = value; }
        }        
        /// <summary>
        /// Remark has no summary of its own, but like the other properties it stores and returns
        /// _remark unchanged.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }        
        /// <summary>
        /// 扩展使用情况
        /// </summary>
        public string Extend_att1
        {
            get { return _extend_att1; }
            set { _extend_att1 = value; }
        }        
        /// <summary>
        /// 能否修改编码
        /// </summary>
        public string Can_modify_code
        {
            get { return _can_modify_code; }
            set { _can_modify_code = value; }
        }        
        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }        
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }        
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal Version_no
        {
            get { return _version_no; }
            set { _version_no = value; }
        }        
		/// <summary>
		/// Constructor
		/// </summary>
		public TSysDict()
		{
		}
    }
}
