/*
 * Holds one waybill check record as a serializable set of values: private backing fields, each
 * exposed through a get/set property, plus a few read-only properties that turn stored codes into
 * display text. Most properties return exactly what was last assigned. Container_no and Extend3
 * filter their stored values when read. StatusName, Io_typename, MatTypeName and Auxopname derive
 * text from Status, Io_type, Remark and Aux_op_code, so they change as soon as those codes are
 * reassigned. No call order is required. Unassigned strings stay null, numbers stay zero and dates
 * stay DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 运单抽单表
    /// </summary>
    [Serializable]
	public class TExpWaybillCheck
    {
        /// <summary>
        /// _Id backs Id. Like every string field in this class it has no initializer, so it starts
        /// null, and nothing in the class fills it in.
        /// </summary>
        private string _Id;
        /// <summary>
        /// The waybill number is kept as text, so leading zeros and non-digit characters survive
        /// unchanged.
        /// </summary>
        private string _Waybill_no;
        private string _Exp_type;
        private string _Effective_type_code;
        private string _Express_content_code;
        
        /// <summary>
        /// _Pkg_qty and the separate _Psc field further down are independent storage. Assigning
        /// Pkg_qty never changes Psc, and assigning Psc never changes Pkg_qty.
        /// </summary>
        private int _Pkg_qty;
        /// <summary>
        /// Decimal fields such as _Weight, _Fee_amt, _Trans_fee and _Fee_weight start at 0m, so an
        /// unset weight or fee reads as zero rather than as missing.
        /// </summary>
        private decimal _Weight;
        /// <summary>
        /// _Op_code is an int that defaults to 0. Extend3 reads it when its getter runs, and only
        /// the value 710 changes what Extend3 returns.
        /// </summary>
        private int _Op_code;
        private string _Op_name;
        /// <summary>
        /// _Status holds a string code that StatusName switches on. Any text other than "1" or "0",
        /// including null, produces an empty name.
        /// </summary>
        private string _Status;
        /// <summary>
        /// _Create_time and _Modify_time are non-nullable DateTime values. An unset time therefore
        /// reads as DateTime.MinValue, not null, and a check for "no time" has to compare against
        /// that value.
        /// </summary>
        private DateTime _Create_time;
        private string _Source_org_code;
		private string _Source_org_name;
        private string _Previous_org_code;
        private string _Previous_org_name;
        private string _Next_org_code;
        private string _Next_org_name;
        private string _Des_org_code;
        private string _Des_org_name;
        /// <summary>
        /// _Container_no keeps the raw assigned text while the Container_no getter filters it, so
        /// the field and the property can disagree.
        /// </summary>
        private string _Container_no;
        /// <summary>
        /// _Io_type is a string code that Io_typename maps. Only the single-character strings "0"
        /// through "7" are recognised.
        /// </summary>
        private string _Io_type;
        private string _Extend1;
        private string _Extend2;
		/// <summary>
		/// _Extendname2 backs ExtendName2 and is separate from _Extend2. Neither property updates
		/// the other, and the same holds for _Extendname3 and _Extend3.
		/// </summary>
		private string _Extendname2;
        /// <summary>
        /// _Extend3 stores whatever is assigned, even when Op_code is 710. Only the read through
        /// Extend3 is blanked, so changing Op_code to another value makes the stored text visible
        /// again.
        /// </summary>
        private string _Extend3;
		private string _Extendname3;
        private string _Extend4;
        private string _Extend5;
        private string _Extend6;
        private string _Extend7;
        private string _Extend8;
        private string _Extend9;
        private string _Extend10;
        /// <summary>
        /// Unlike the other extension slots, _Extend11, _Extend12, _Number1 and _Number2 are ints,
        /// so they default to 0 rather than null.
        /// </summary>
        private int _Extend11;
        private int _Extend12;
        private int _Number1;
        private int _Number2;
        private string _Extend13;
        private string _Extend14;
        private string _Extend15;
        private string _Extend16;
        private string _Extend17;
        private string _Extend18;
        private string _Extend19;
        private string _Extend20;
        private string _Desc1;
        private string _Desc2;
        private DateTime _Modify_time;
        /// <summary>
        /// _Aux_op_code is the text that Auxopname translates. It is compared exactly, so "012" or
        /// "12 " does not match "12".
        /// </summary>
        private string _Aux_op_code;
        private string _Aux_route_code;
        private string _Create_org_code;
        private string _Create_terminal;
        private string _Create_user_code;
        private string _Create_user_name;
        private string _Device_type;
        private decimal _Fee_amt;
        private string _Fee_flag;
        private string _Frequency_no;
        private string _Modify_org_code;
        private string _Modify_terminal;
        private string _Modify_user_code;
        private string _Modify_user_name;
        private string _Org_code;
        private string _Ref_id;
        /// <summary>
        /// _Remark holds the material type code that MatTypeName translates. No separate field
        /// exists for that code.
        /// </summary>
        private string _Remark;
        /// <summary>
        /// _Route_code is an int and _Aux_route_code is a string. The two are unrelated storage and
        /// neither is derived from the other.
        /// </summary>
        private int _Route_code;
        private string _Bill_source_org_code;
        private decimal _Trans_fee;
        private decimal _Fee_weight;
        private string _In_out_flag;
        private string _Transport_type_code;
        private string _Memo;
		private string _Diff_status;
		
		/// <summary>
		/// 计费类型
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _EffectiveTypeName;
		/// <summary>
		/// DebuggerBrowsable(Never) on the backing field keeps the field out of debugger variable
		/// windows, so only this property shows there. The same pattern repeats for the six
		/// properties that follow. EffectiveTypeName is not filled from Effective_type_code, so the
		/// two must be set separately.
		/// </summary>
		public string EffectiveTypeName
		{
			get { return _EffectiveTypeName; }
			set	{ _EffectiveTypeName = value; }
		}
		
		/// <summary>
		/// 目的地网点
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _DesOrgName;
		/// <summary>
		/// DesOrgName has its own field and does not mirror Des_org_name, so a record can carry
		/// different values in the two.
		/// </summary>
		public string DesOrgName
		{
			get { return _DesOrgName; }
			set	{ _DesOrgName = value; }
		}
		
		/// <summary>
		///包裹数量
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		int _Psc;
		/// <summary>
		/// Psc defaults to 0 and has no link to Pkg_qty.
		/// </summary>
		public int Psc
		{
			get { return _Psc; }
			set	{ _Psc = value; }
		}

		/// <summary>
		/// 当前场所
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _StationCode;
		public string StationCode
		{
			get { return _StationCode; }
			set	{ _StationCode = value; }
		}

		/// <summary>
		/// 当前场所
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _StationName;
		/// <summary>
		/// StationCode and StationName are set independently, and nothing here checks that they
		/// describe the same place.
		/// </summary>
		public string StationName
		{
			get { return _StationName; }
			set	{ _StationName = value; }
		}
		
		/// <summary>
		/// 响应下一场地省份
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _NextStationProvince;
		/// <summary>
		/// NextStationProvince and ProvinceName are separate fields with no link to each other or
		/// to Next_org_code.
		/// </summary>
		public string NextStationProvince
		{
			get { return _NextStationProvince; }
			set	{ _NextStationProvince = value; }
		}
		
		/// <summary>
		/// 响应下一场地的省份
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _ProvinceName;
		public string ProvinceName
		{
			get { return _ProvinceName; }
			set	{ _ProvinceName = value; }
		}
		
		/// <summary>
		/// 网点ID
		/// </summary>        		
		public string Id
        {
            get
            {
                return _Id;

            }
			set	{_Id = value;}
        }
		
		
        
        /// <summary>
        /// 运单号
        /// </summary>        		
		public string Waybill_no
        {
            get
            {
                return _Waybill_no;
            }
			set	{_Waybill_no = value;}
        }
		
		/// <summary>
		/// 快件类型
		/// </summary>        		
		public string Exp_type
        {
            get
            {
                return _Exp_type;
            }
			set	{_Exp_type = value;}
        }
		
		/// <summary>
		/// 计费类型
		/// </summary>        		
		public string Effective_type_code
        {
            get
            {
                return _Effective_type_code;
            }
			set	{_Effective_type_code = value;}
        }
		
		/// <summary>
		/// 内件类型
		/// </summary>        		
		public string Express_content_code
        {
            get
            {
                return _Express_content_code;
            }
			set	{_Express_content_code = value;}
        }
		
		/// <summary>
		/// 包裹数
		/// </summary>        		
		public int Pkg_qty
        {
            get
            {
                return _Pkg_qty;
            }
			set	{_Pkg_qty = value;}
        }
		
		/// <summary>
		/// 运单称重
		/// </summary>        		
		public decimal Weight
        {
            get
            {
                return _Weight;
            }
			set	{_Weight = value;}
        }
		
		/// <summary>
		/// 操作码
		/// </summary>        		
		public int Op_code
        {
            get
            {
                return _Op_code;
            }
			set	{_Op_code = value;}
        }
		
		/// <summary>
		/// 操作人姓名
		/// </summary>        
        public string Op_name
        {
            get { return _Op_name; }
            set { _Op_name = value; }
        }
     
		/// <summary>
		/// 订单状态
		/// </summary>        		
		public string Status
        {
            get
            {
                return _Status;
            }
			set	{_Status = value;}
        }
		
		/// <summary>
		/// 订单状态名称
		/// </summary>        		
		public string StatusName
        {
            // StatusName is read-only and is recomputed from Status on every read. XmlSerializer
            // skips public get-only properties, and field-based [Serializable] formatting stores
            // only _Status, so this name is never persisted.
            get
            {
                // In C#, switching on a null string falls through to default, so a record with no
                // Status gets "" rather than an exception. For example, Status "1" gives "code",
                // "0" gives "Nocode" and "2" gives "".
                switch (Status)
                {
                    case "1":
                        return "code";
                    case "0":
                        return "Nocode";
                    default:
                        return "";

                }
            }
			
        }
		
		/// <summary>
		/// 录入时间
		/// </summary>        		
		public DateTime Create_time
        {
            get
            {
                return _Create_time;
            }
			set	{_Create_time = value;}
        }
		
		/// <summary>
		/// 来源网点编码
		/// </summary>        		
		public string Source_org_code
        {
            get
            {
                return _Source_org_code;
            }
			set	{_Source_org_code = value;}
        }
		
		/// <summary>
		/// 来源网点名称
		/// </summary>        
        public string Source_org_name
        {
            get { return _Source_org_name; }
            set { _Source_org_name = value; }
        }

		/// <summary>
		/// 上一场地编码
		/// </summary>        		
		public string Previous_org_code
        {
            get
            {
                return _Previous_org_code;
            }
			set	{_Previous_org_code = value;}
        }
		
		/// <summary>
		/// 上一场地名称
		/// </summary>        		
		public string Previous_org_name
        {
            get
            {
                return _Previous_org_name;
            }
			set	{_Previous_org_name = value;}
        }

        /// <summary>
        /// 下一场地编码
        /// </summary>        		
        public string Next_org_code
        {
            get
            {
                return _Next_org_code;
            }
            set { _Next_org_code = value; }
        }

        /// <summary>
        /// 下一场地名称
        /// </summary>        		
        public string Next_org_name
        {
            get
            {
                return _Next_org_name;
            }
            set { _Next_org_name = value; }
        }

        /// <summary>
        /// 目的地网点编码
        /// </summary>        		
        public string Des_org_code
        {
            get
            {
                return _Des_org_code;
            }
			set	{_Des_org_code = value;}
        }
		
		/// <summary>
		/// 目的地网点名称
		/// </summary>        		
		public string Des_org_name
        {
            get
            {
                return _Des_org_name;
            }
			set	{_Des_org_name = value;}
        }
		
		/// <summary>
		/// 集装箱编号
		/// </summary>        		
		public string Container_no
        {
            get
            {
                // The exact text "无集装箱" is read back as an empty string, and any other value,
                // including null, passes through unchanged. Because the setter stores the raw
                // text, a copy made through the property (b.Container_no = a.Container_no) holds
                // "" where the source field held that marker. Field-based serialization keeps the
                // marker.
                if (_Container_no == "无集装箱")
                    return "";
                else
                    return _Container_no;
            }
			set	{_Container_no = value;}
        }
		
        /// <summary> 
        /// 网点类型
        /// </summary>        		
        public string Io_type
        {
            get
            {
                return _Io_type;
            }
			set	{_Io_type = value;}
        }
		
        /// <summary>
        /// Io_typename is read-only and is recomputed from Io_type on every access. Like the other
        /// get-only properties, XmlSerializer skips it.
        /// </summary>
        public string Io_typename
        {
            get
            {
                // Each recognised code selects one IoType member and returns whatever
                // EnumDescription.GetFieldText yields for it. For example, Io_type "3" returns
                // GetFieldText(IoType.WRONG1). Anything outside "0" to "7", null, or padded text
                // such as " 3" returns "" without calling GetFieldText.
                switch (Io_type)
                {
                    case "0":
                        return EnumDescription.GetFieldText(IoType.NARMAR);
                    case "1":
                        return EnumDescription.GetFieldText(IoType.RETURN1);
                    case "2":
                        return EnumDescription.GetFieldText(IoType.RETURN2);
                    case "3":
                        return EnumDescription.GetFieldText(IoType.WRONG1);
                    case "4":
                        return EnumDescription.GetFieldText(IoType.WRONG2);
                    case "5":
                        return EnumDescription.GetFieldText(IoType.RETENTION1);
                    case "6":
                        return EnumDescription.GetFieldText(IoType.RETENTION2);
                    case "7":
                        return EnumDescription.GetFieldText(IoType.TYPEIRRELEVANT);
                    default:
                        return "";

                }
            }

        }

        /// <summary>
        /// MatTypeName has no setter. Assigning a material type means setting Remark to one of the
        /// codes "0" to "7".
        /// </summary>
        public string MatTypeName
        {
            get
            {
                // The switch reads Remark rather than a field of its own, so the name always
                // follows whatever Remark currently holds. For example, Remark "2" returns "易碎品"
                // and "7" returns "化妆品", while null or any other text returns "".
                switch (Remark)
                {
                    case "0":
                        return "普件";
                    case "1":
                        return "文件";
                    case "2":
                        return "易碎品";
                    case "3":
                        return "EMS单票";
                    case "4":
                        return "员工托寄";
                    case "5":
                        return "扣件";
                    case "6":
                        return "鞋";
                    case "7":
                        return "化妆品";
                    default:
                        return "";

                }
            }
        }
		
		/// <summary>
		/// 快递公司附加服务
		/// </summary>        		
		public string Extend1
        {
            get
            {
                return _Extend1;
            }
			set	{_Extend1 = value;}
        }

        /// <summary>
        /// 网点类型编码
        /// </summary>        		
        public string Extend2
        {
            get
            {
                return _Extend2;
            }
            set { _Extend2 = value; }
        }

        /// <summary>
        /// 网点类型编码
        /// </summary>        
        public string ExtendName2
        {
            // ExtendName2 reads and writes _Extendname2 only. Extend2 is untouched by it.
            get { return _Extendname2; }
            set { _Extendname2 = value; }
        }

        /// <summary>
        /// 关联号码  关联T_EXP_WAYBILL_CHECK表的ID
        /// </summary>        		
        public string Extend3
        {
            get
            {
                // When Op_code is 710 the getter returns "" no matter what was assigned. For every
                // other Op_code, including the default 0, it returns the stored text, which may be
                // null. The check happens on read, so assignment order does not matter: setting
                // Extend3 and then Op_code = 710 still yields "".
                if (Op_code == 710)
                {
                    return "";
                }
                return _Extend3;
            }
			set	{_Extend3 = value;}
        }

        /// <summary>
        /// 网点类型名称
        /// </summary>        
        public string ExtendName3
        {
            // ExtendName3 is stored in _Extendname3 and is not affected by the Op_code check that
            // blanks Extend3.
            get { return _Extendname3; }
            set { _Extendname3 = value; }
        }

        /// <summary>
        /// 原单号
        /// </summary>        		
        public string Extend4
        {
            get
            {
                return _Extend4;
            }
			set	{_Extend4 = value;}
        }
		
		/// <summary>
		/// 支票账号
		/// </summary>        		
		public string Extend5
        {
            get
            {
                return _Extend5;
            }
			set	{_Extend5 = value;}
        }
		
		/// <summary>
		/// 支票账户名
		/// </summary>        		
		public string Extend6
        {
            get
            {
                return _Extend6;
            }
			set	{_Extend6 = value;}
        }
		
		/// <summary>
		/// 大票编码
		/// </summary>        		
		public string Extend7
        {
            get
            {
                return _Extend7;
            }
			set	{_Extend7 = value;}
        }
		
		/// <summary>
		/// 上一场地类型
		/// </summary>        		
		public string Extend8
        {
            get
            {
                return _Extend8;
            }
			set	{_Extend8 = value;}
        }
		
		/// <summary>
		/// 七日签收率
		/// </summary>        		
		public string Extend9
        {
            get
            {
                return _Extend9;
            }
			set	{_Extend9 = value;}
        }
		
		/// <summary>
		/// 七日签收率
		/// </summary>        		
		public string Extend10
        {
            get
            {
                return _Extend10;
            }
			set	{_Extend10 = value;}
        }
		
		/// <summary>
		/// 七日签收率
		/// </summary>        		
		public int Extend11
        {
            get
            {
                return _Extend11;
            }
			set	{_Extend11 = value;}
        }
		
		/// <summary>
		/// 七日签收率
		/// </summary>        		
		public int Extend12
        {
            get
            {
                return _Extend12;
            }
			set	{_Extend12 = value;}
        }
		
		/// <summary>
		/// 派送超期日期
		/// </summary>        		
		public int Number1
        {
            get
            {
                return _Number1;
            }
			set	{_Number1 = value;}
        }
		
		/// <summary>
		/// 滞留超期日期
		/// </summary>        		
		public int Number2
        {
            get
            {
                return _Number2;
            }
			set	{_Number2 = value;}
        }
		
		/// <summary>
		/// 滞留超期日期
		/// </summary>        		
		public string Extend13
        {
            get
            {
                return _Extend13;
            }
			set	{_Extend13 = value;}
        }
		
		/// <summary>
		/// 名称
		/// </summary>        		
		public string Extend14
        {
            get
            {
                return _Extend14;
            }
			set	{_Extend14 = value;}
        }

        /// <summary>
        /// 把总揽产生的T_EXP_WAYBILL_ROUTE表ID带过来,供总揽数据到达时关联使用
        /// </summary>        		
        public string Extend15
        {
            get
            {
                return _Extend15;
            }
            set { _Extend15 = value; }
        }

        /// <summary>
        /// 办事处编码
        /// </summary>        		
        public string Extend16
        {
            get
            {
                return _Extend16;
            }
            set { _Extend16 = value; }
        }

        /// <summary>
        /// 办事处名称
        /// </summary>        		
        public string Extend17
        {
            get
            {
                return _Extend17;
            }
            set { _Extend17 = value; }
        }

        /// <summary>
        /// 强发箱号
        /// </summary>        		
        public string Extend18
        {
            get
            {
                return _Extend18;
            }
            set { _Extend18 = value; }
        }

        /// <summary>
        /// 物理路由
        /// </summary>        		
        public string Extend19
        {
            get
            {
                return _Extend19;
            }
            set { _Extend19 = value; }
        }

        /// <summary>
        /// 逻辑路由
        /// </summary>        		
        public string Extend20
        {
            get
            {
                return _Extend20;
            }
            set { _Extend20 = value; }
        }

        /// <summary>
        /// 地区代码
        /// </summary>        		
        public string Desc1
        {
            get
            {
                return _Desc1;
            }
            set { _Desc1 = value; }
        }

        /// <summary>
        /// 地区名称
        /// </summary>        		
        public string Desc2
        {
            get
            {
                return _Desc2;
            }
            set { _Desc2 = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>        		
        public DateTime Modify_time
        {
            get
            {
                return _Modify_time;
            }
            set { _Modify_time = value; }
        }

        /// <summary>
        /// 附加服务编码
        /// </summary>        		
        public string Aux_op_code
        {
            get
            {
                return _Aux_op_code;
            }
            set { _Aux_op_code = value; }
        }

        /// <summary>
        /// 附加服务名称
        /// </summary>        
        public string Auxopname
        {
            get
            {
                // Only the codes "12", "14" and "16" have names, and anything else, including
                // null, returns "". For example, Aux_op_code "14" gives "代收货款", while an unlisted
                // code such as "13" shows as blank. The property is read-only, so it cannot be set
                // directly.
                switch (Aux_op_code)
                {
                    case "12":
                        return "到付";
                    case "14":
                        return "代收货款";
                    case "16":
                        return "返单";
                    default:
                        return "";

                }
            }

        }

        /// <summary>
        /// 附加服务路由编码
        /// </summary>        		
        public string Aux_route_code
        {
            get
            {
                return _Aux_route_code;
            }
            set { _Aux_route_code = value; }
        }

        /// <summary>
        /// 创建机构编码
        /// </summary>        		
        public string Create_org_code
        {
            get
            {
                return _Create_org_code;
            }
            set { _Create_org_code = value; }
        }

        /// <summary>
        /// 创建终端编码
        /// </summary>        		
        public string Create_terminal
        {
            get
            {
                return _Create_terminal;
            }
            set { _Create_terminal = value; }
        }

        /// <summary>
        /// 创建用户编码
        /// </summary>        		
        public string Create_user_code
        {
            get
            {
                return _Create_user_code;
            }
            set { _Create_user_code = value; }
        }

        /// <summary>
        /// 创建用户名称
        /// </summary>        		
        public string Create_user_name
        {
            get
            {
                return _Create_user_name;
            }
            set { _Create_user_name = value; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>        		
        public string Device_type
        {
            get
            {
                return _Device_type;
            }
            set { _Device_type = value; }
        }

        /// <summary>
        /// 付款金额
        /// </summary>        		
        public decimal Fee_amt
        {
            get
            {
                return _Fee_amt;
            }
            set { _Fee_amt = value; }
        }

        /// <summary>
        /// 付款状态
        /// </summary>        		
        public string Fee_flag
        {
            get
            {
                return _Fee_flag;
            }
            set { _Fee_flag = value; }
        }

        /// <summary>
        /// 频次
        /// </summary>        		
        public string Frequency_no
        {
            get
            {
                return _Frequency_no;
            }
            set { _Frequency_no = value; }
        }

        /// <summary>
        /// 修改机构编码
        /// </summary>        		
        public string Modify_org_code
        {
            get
            {
                return _Modify_org_code;
            }
            set { _Modify_org_code = value; }
        }

        /// <summary>
        /// 修改终端编码
        /// </summary>        		
        public string Modify_terminal
        {
            get
            {
                return _Modify_terminal;
            }
            set { _Modify_terminal = value; }
        }

        /// <summary>
        /// 修改人用户编码
        /// </summary>        		
        public string Modify_user_code
        {
            get
            {
                return _Modify_user_code;
            }
            set { _Modify_user_code = value; }
        }

        /// <summary>
        /// 修改人用户名称
        /// </summary>        		
        public string Modify_user_name
        {
            get
            {
                return _Modify_user_name;
            }
            set { _Modify_user_name = value; }
        }

        /// <summary>
        /// 操作网点编码
        /// </summary>        		
        public string Org_code
        {
            get
            {
                return _Org_code;
            }
            set { _Org_code = value; }
        }

        /// <summary>
        /// 关联ID
        /// </summary>        		
        public string Ref_id
        {
            get
            {
                return _Ref_id;
            }
            set { _Ref_id = value; }
        }

        /// <summary>
        /// 物料类型
        /// </summary>        		
        public string Remark
        {
            // Remark is also the input to MatTypeName. Storing free text here leaves MatTypeName
            // returning "".
            get
            {
                return _Remark;
            }
            set { _Remark = value; }
        }

        /// <summary>
        /// 运输路由
        /// </summary>        		
        public int Route_code
        {
            get
            {
                return _Route_code;
            }
            set { _Route_code = value; }
        }

        /// <summary>
        /// 运单来源网点编码
        /// </summary>        		
        public string Bill_source_org_code
        {
            get
            {
                return _Bill_source_org_code;
            }
            set { _Bill_source_org_code = value; }
        }

        /// <summary>
        /// 计费值
        /// </summary>        		
        public decimal Trans_fee
        {
            get
            {
                return _Trans_fee;
            }
            set { _Trans_fee = value; }
        }

        /// <summary>
        /// 折抵后计费金额
        /// </summary>        		
        public decimal Fee_weight
        {
            get
            {
                return _Fee_weight;
            }
            set { _Fee_weight = value; }
        }

        /// <summary>
        /// 发件入件标识
        /// </summary>        		
        public string In_out_flag
        {
            get
            {
                return _In_out_flag;
            }
            set { _In_out_flag = value; }
        }

        /// <summary>
        /// 运输方式编码
        /// </summary>        		
        public string Transport_type_code
        {
            get
            {
                return _Transport_type_code;
            }
            set { _Transport_type_code = value; }
        }

        /// <summary>
        /// 操作内容
        /// </summary>        		
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set { _Memo = value; }
        }
		
		/// <summary>
		/// 单票差异后的状态
		/// </summary>        		
		public string Diff_status
        {
            // Diff_status returns the stored text unchanged. Unlike Status, it has no companion
            // property that translates it into a name.
            get
            {
                return _Diff_status ;
            }
			set	{_Diff_status  = value;}
        }
        
        /// <summary>
        /// WaybillnoCount is always 1 and is read-only, so each record counts as one waybill and
        /// summing it across a list gives the number of records. No field backs it, and nothing
        /// assigned to the record changes it.
        /// </summary>
        public int WaybillnoCount { get { return 1; } }
    }
}
