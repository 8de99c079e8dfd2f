/*
 * Carries one group record with creation, modification, delete and version fields, and extends
 * BaseRequestModel, so an instance also carries whatever that base type declares. Most properties
 * forward to a private field through NoInlining accessors. orgCode and orgName are
 * auto-implemented instead and keep their values in storage that this class does not name. No
 * setter validates, converts or cross-checks its value. Until assigned, strings stay null,
 * DateTimes stay DateTime.MinValue and numbers stay zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    /// <summary>
    /// [Serializable] lets runtime serialization store the private fields by name and type, so
    /// renaming or retyping the named fields below changes the stored layout.
    /// </summary>
    [Serializable]
    public class LhStartGroup : BaseRequestModel
    {
        public string groupCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._groupCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._groupCode = value;
            }
        }

        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, orgCode and orgName are auto-implemented. Their
        /// accessors carry no NoInlining attribute, so the JIT may inline them, and their storage
        /// is not among the named, debugger-hidden fields at the end of the class.
        /// </summary>
        public string orgCode { get; set; }

        public string orgName { get; set; }

        public string groupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._groupName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._groupName = value;
            }
        }

        /// <summary>
        /// createTime and modifyTime are non-nullable, so an unset time reads as DateTime.MinValue.
        /// Nothing here requires modifyTime to be later than createTime or sets either one
        /// automatically.
        /// </summary>
        public DateTime createTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createTime = value;
            }
        }

        public string createUserCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createUserCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createUserCode = value;
            }
        }

        public string createOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createOrgCode = value;
            }
        }

        public DateTime modifyTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyTime = value;
            }
        }

        public string modifyOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyOrgCode = value;
            }
        }

        public string modifyUserCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyUserCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyUserCode = value;
            }
        }

        public string remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// deleteFlag is stored as an int and accepts any int value. lhStartOrg.deleteFlag is a
        /// bool, so copying between the two types needs an explicit rule, for example treating
        /// nonzero as true.
        /// </summary>
        public int deleteFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deleteFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deleteFlag = value;
            }
        }

        /// <summary>
        /// A 64-bit number that changes only when a caller assigns it. Nothing here increments it
        /// when other properties change.
        /// </summary>
        public long versionNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._versionNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._versionNo = value;
            }
        }

        /// <summary>
        /// ItemCount is the one PascalCase property in the class. Code that maps by property name
        /// sees ItemCount, while field-based serialization stores _itemCount. The count is stored,
        /// not computed, so it can differ from any list of items the caller holds.
        /// </summary>
        public int ItemCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._itemCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._itemCount = value;
            }
        }

        /// <summary>
        /// The parameterless base constructor runs first. This empty body then leaves every field
        /// declared here at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhStartGroup()
        {
        }

        /// <summary>
        /// DebuggerBrowsable Never hides these fields in debugger variable windows, so each value
        /// appears only once, through its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _groupCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _groupName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _modifyTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _deleteFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _versionNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _itemCount;
    }
}
