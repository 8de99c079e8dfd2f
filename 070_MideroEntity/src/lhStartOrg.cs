/*
 * Holds one record that pairs a groupCode with an orgCode, along with an orgType, an orgName and
 * creation, modification, delete and version fields. Every property is a NoInlining get and set
 * over its own private field, with no validation or derived values, so callers fill an instance
 * after the empty constructor runs. Unlike LhStartGroup, it does not extend BaseRequestModel, and
 * its deleteFlag is a bool rather than an int.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy the private fields below by name and type.
    /// Renaming or retyping any of them changes the stored layout and breaks reading older data.
    /// </summary>
    [Serializable]
    public class lhStartOrg
    {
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
        /// groupCode is only a string. No reference to a group object is kept, so matching it
        /// against LhStartGroup.groupCode, and choosing how to compare the two strings, is left to
        /// the caller.
        /// </summary>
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

        public string orgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._orgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._orgCode = value;
            }
        }

        /// <summary>
        /// orgType is a plain int with no range check. Any value, negative ones included, is stored
        /// as given, and the default is 0.
        /// </summary>
        public int orgType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._orgType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._orgType = value;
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

        public string orgName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._orgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._orgName = value;
            }
        }

        /// <summary>
        /// createTime and modifyTime are non-nullable DateTime values, so an unset time reads as
        /// DateTime.MinValue. Nothing orders them or fills them in automatically.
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

        /// <summary>
        /// deleteFlag is a bool here but an int on LhStartGroup, and it defaults to false. Copying
        /// the flag from the group type needs an explicit conversion, for example nonzero to true.
        /// </summary>
        public bool deleteFlag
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
        /// versionNo changes only when a caller assigns it, and it starts at 0. Nothing here
        /// increments it when other properties are set.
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
        /// The empty constructor leaves every field at its default. It lets serializers and generic
        /// code that need a parameterless constructor create instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public lhStartOrg()
        {
        }

        /// <summary>
        /// DebuggerBrowsable Never keeps these backing fields out of debugger variable windows, so
        /// each value shows only through its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _groupCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _orgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _orgType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _orgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _modifyTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _deleteFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _versionNo;
    }
}
