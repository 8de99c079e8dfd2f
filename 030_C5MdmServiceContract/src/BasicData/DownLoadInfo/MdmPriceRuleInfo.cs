/*
 * Holds one price rule record as a flat object that only stores and returns values. Each public
 * property reads and writes its own private field with no validation, trimming or defaulting. The
 * constructor here assigns nothing, so every string starts as null and both timestamps start as
 * null. The class carries [Serializable] rather than data-contract member attributes. Serializers
 * that honour [Serializable] therefore work from the private fields, which makes the field names
 * part of the serialized shape.
 */
using System;
using System.Runtime.Serialization;

using NORRAREL.Framework.Wcf.Data.Serialization;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// MdmPriceRuleInfo DataContract
    /// </summary>
    [global::System.Serializable]
    public class MdmPriceRuleInfo : BaseInfo
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MdmPriceRuleInfo() : base()
        {
        }

        /// <summary>
        /// Hidden from debugger variable windows so only the Id property shows there. The field
        /// itself is what [Serializable]-based serialization writes, so renaming it changes the
        /// serialized form even though the property name stays the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        /// <summary>
        /// 雪花ID,32
        /// </summary>
        
        public string Id
        {
            // NoInlining keeps this accessor a real method call instead of letting the JIT fold it
            // into callers. Every accessor in the class carries the same attribute, so it should
            // be kept consistent when adding properties.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns null until a value has been set, because nothing in this class assigns
                // the field up front.
                return this._id;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the value exactly as given. Null, empty or over-long strings are all
                // accepted, since no check is made here.
                this._id = value;
            }
        }

        /// <summary>
        /// Like every backing field here, it is serialized under its own field name, so keep the
        /// name stable.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _code;

        /// <summary>
        /// 价格规则编码,64
        /// </summary>
        
        public string Code
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._code;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // No uniqueness or format rule is applied to the code; duplicates across records
                // are not detected by this class.
                this._code = value;
            }
        }

        /// <summary>
        /// Holds the rule's expression as plain text only; nothing in this class parses or
        /// evaluates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _expression;

        /// <summary>
        /// 规则表达式,256
        /// </summary>
        
        public string Expression
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._expression;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Accepts any string unchanged; a malformed expression is not caught at this
                // point.
                this._expression = value;
            }
        }

        /// <summary>
        /// Name and EnglishName are independent fields; setting one never fills or changes the
        /// other.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// 价格规则名称,128
        /// </summary>
        
        public string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._name;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// The property is named OrgID while the field is _orgId. Serialization through
        /// [Serializable] uses the field name, so the two names are not interchangeable on the
        /// wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _orgId;

        /// <summary>
        /// 网点编码范围,32
        /// </summary>
        
        public string OrgID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._orgId;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._orgId = value;
            }
        }

        /// <summary>
        /// Status is a free-form string, not an enum. Any value can be assigned, and no list of
        /// allowed values is enforced here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _status;

        /// <summary>
        /// 规则状态(通用类型),4
        /// </summary>
        
        public string Status
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._status;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Comparisons on this value made by callers are plain string comparisons, so
                // spelling and case must match exactly.
                this._status = value;
            }
        }

        /// <summary>
        /// Audit values are not filled in automatically; whoever builds the record must set the
        /// creator and modifier codes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createUserCode;

        /// <summary>
        /// CreateUserCode,32
        /// </summary>
        
        public string CreateUserCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._createUserCode;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._createUserCode = value;
            }
        }

        /// <summary>
        /// Set independently of CreateUserCode; nothing ties the two together.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        /// <summary>
        /// CreateOrgCode,32
        /// </summary>
        
        public string CreateOrgCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._createOrgCode;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._createOrgCode = value;
            }
        }

        /// <summary>
        /// Nullable so a record without a creation time carries null rather than DateTime.MinValue.
        /// Callers must check HasValue before reading Value, which throws InvalidOperationException
        /// when the value is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _createTime;

        /// <summary>
        /// CreateTime,4
        /// </summary>
        
        public Nullable<System.DateTime> CreateTime
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._createTime;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the DateTime as given, keeping its Kind unchanged; no conversion to a
                // common time zone happens here.
                this._createTime = value;
            }
        }

        /// <summary>
        /// Kept separately from CreateTime. Nothing here keeps ModifyTime at or after CreateTime or
        /// updates it when other properties change.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _modifyTime;

        /// <summary>
        /// ModifyTime,4
        /// </summary>
        
        public Nullable<System.DateTime> ModifyTime
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyTime;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._modifyTime = value;
            }
        }

        /// <summary>
        /// Setting other properties does not touch this value, so a modification must be recorded
        /// explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _modifyUserCode;

        /// <summary>
        /// ModifyUserCode,32
        /// </summary>
        
        public string ModifyUserCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyUserCode;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._modifyUserCode = value;
            }
        }

        /// <summary>
        /// Paired with ModifyUserCode by convention only; each is set on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _modifyOrgCode;

        /// <summary>
        /// ModifyOrgCode,32
        /// </summary>
        
        public string ModifyOrgCode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyOrgCode;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._modifyOrgCode = value;
            }
        }

        /// <summary>
        /// Stored separately from Name, with no translation or fallback between the two.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _englishName;

        /// <summary>
        /// 英文名,128
        /// </summary>
        
        public string EnglishName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._englishName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._englishName = value;
            }
        }

        /// <summary>
        /// Optional free text; null and empty are both accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// 描述,128
        /// </summary>
        
        public string Description
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._description;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Last of the plain pass-through setters; any new property should follow the same
                // field, attribute and accessor pattern.
                this._description = value;
            }
        }
    }
}
