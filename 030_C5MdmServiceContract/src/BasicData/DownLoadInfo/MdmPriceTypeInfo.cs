/*
 * Holds one price type record as a flat object whose properties simply store and return private
 * fields, with no validation or derived values. Besides the code, name, status and audit values it
 * shares in shape with the price rule record, it carries a parent reference, an applicability
 * scope and two account strings. The parent link is only a string: this class neither resolves it
 * nor checks that it points to an existing record or avoids cycles. The constructor here assigns
 * nothing, so strings and both timestamps start as null. The class is marked [Serializable], so
 * serializers honouring that attribute write the private fields, and their names form the
 * serialized shape.
 */
using System;
using System.Runtime.Serialization;

using NORRAREL.Framework.Wcf.Data.Serialization;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// MdmPriceTypeInfo DataContract
    /// </summary>
    [global::System.Serializable]
    public class MdmPriceTypeInfo : BaseInfo
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MdmPriceTypeInfo() : base()
        {
        }

        /// <summary>
        /// Hidden from debugger variable windows so only the property appears. As a private field
        /// of a [Serializable] type, its name is what formatter-based serialization records.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        /// <summary>
        /// 雪花ID,32
        /// </summary>
        
        public string Id
        {
            // NoInlining stops the JIT from inlining this getter into callers. The same attribute
            // is applied to every accessor in the class, so new accessors should follow the
            // pattern.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Null until assigned, since neither the field initializer nor the constructor
                // gives it a value.
                return this._id;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Accepts any string, including null or empty; no length or format check is made.
                this._id = value;
            }
        }

        /// <summary>
        /// Stored as given; no uniqueness check against other price types happens in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _code;

        /// <summary>
        /// 价格类型编码,32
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
                // Reassigning the code does not update any record that refers to this one, because
                // references are plain strings.
                this._code = value;
            }
        }

        /// <summary>
        /// The summary gives this field a different figure than the matching field on the price
        /// rule record, so the two Description values are not interchangeable without checking
        /// both.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// 描述,256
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
                // Optional free text, stored unchanged.
                this._description = value;
            }
        }

        /// <summary>
        /// Independent of EnglishName; neither is derived from the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// 名称,128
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
        /// Stored as a bare string. A null or empty value is accepted and is not distinguished from
        /// any other value by this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _parentId;

        /// <summary>
        /// 父级ID
        /// </summary>
        
        public string ParentID
        {
            // The property is spelled ParentID while the field is _parentId. Field-based
            // serialization uses the field name, not the property name.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._parentId;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // No check is made that the value differs from Id, so a record can name itself as
                // its own parent without error here.
                this._parentId = value;
            }
        }

        /// <summary>
        /// A free-form string rather than an enum; any value can be stored and no allowed set is
        /// enforced.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _status;

        /// <summary>
        /// 状态(通用枚举),32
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
                // Comparisons against this value are exact string comparisons, so case and spacing
                // matter.
                this._status = value;
            }
        }

        /// <summary>
        /// Audit fields are filled by whoever builds the record; this class never sets them itself.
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
                // Set independently of CreateOrgCode; the two are not linked.
                this._createUserCode = value;
            }
        }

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
        /// Nullable so a missing creation time stays null instead of DateTime.MinValue. Reading
        /// Value without checking HasValue throws InvalidOperationException.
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
                // The DateTime is kept with its original Kind; no time-zone conversion happens
                // here.
                this._createTime = value;
            }
        }

        /// <summary>
        /// Not updated automatically when other properties change, and not required to be at or
        /// after CreateTime.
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
                // Accepts null, which clears any earlier value.
                this._modifyTime = value;
            }
        }

        /// <summary>
        /// Must be set explicitly alongside ModifyTime; nothing here keeps the two in step.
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
        /// Paired with ModifyUserCode only by convention; each is assigned on its own.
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
        /// Stored separately from Name, with no fallback when either is null.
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
        /// Another free-form code: any string is accepted, and callers must agree on its exact
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _scope;

        /// <summary>
        /// 适用范围,4
        /// </summary>
        
        public string Scope
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._scope;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored unchanged; this class does not check it against Status or ParentID.
                this._scope = value;
            }
        }

        /// <summary>
        /// Held as plain text; this class does not look up or validate the account.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _entryAccount;

        /// <summary>
        /// EntryAccount,128
        /// </summary>
        
        public string EntryAccount
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._entryAccount;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Accepts null or empty, so a price type may have no entry account at all.
                this._entryAccount = value;
            }
        }

        /// <summary>
        /// Independent of EntryAccount. The two may be equal, differ, or be missing, and nothing
        /// here requires either.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _transferAccount;

        /// <summary>
        /// TransferAccount,128
        /// </summary>
        
        public string TransferAccount
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._transferAccount;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Last pass-through setter; new properties should copy this field, attribute and
                // accessor pattern to stay consistent.
                this._transferAccount = value;
            }
        }
    }
}
