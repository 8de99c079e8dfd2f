/*
 * Carries one configuration entry as a serializable data holder: a key, its value and description,
 * an application id, creation and modification audit details (organization, user, time), a byte
 * delete flag and a long version number. Each property passes straight through to its own private
 * field, with no validation or defaulting, and the class has no behavior beyond these accessors.
 */
namespace Midero.Entity
{
    using System;
    using System.Diagnostics;

    [Serializable]
    public class LhSysProperties
    {
        /// <summary>
        /// The fields are hidden from the debugger so that only the public properties appear when
        /// an instance is inspected. With [Serializable], formatters that serialize fields use
        /// these private names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _key;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _desc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _appid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _modifyTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyOrg;
        /// <summary>
        /// A byte, so it holds 0 to 255 and reads 0 until assigned; this class gives no meaning to
        /// any particular value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _deleteFlag;
        /// <summary>
        /// Stays 0 on a new instance; nothing in this class increments it when other fields change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _versionNo;

        public string appid
        {
            get
            {
                return this._appid;
            }
            set
            {
                this._appid = value;
            }
        }

        public string createOrg
        {
            get
            {
                return this._createOrg;
            }
            set
            {
                this._createOrg = value;
            }
        }

        /// <summary>
        /// Both createTime and modifyTime default to DateTime.MinValue, and no setter here updates
        /// either one automatically.
        /// </summary>
        public DateTime createTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                this._createTime = value;
            }
        }

        public string createUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                this._createUser = value;
            }
        }

        public byte deleteFlag
        {
            get
            {
                return this._deleteFlag;
            }
            set
            {
                this._deleteFlag = value;
            }
        }

        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }

        public string key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public string modifyOrg
        {
            get
            {
                return this._modifyOrg;
            }
            set
            {
                this._modifyOrg = value;
            }
        }

        public DateTime modifyTime
        {
            get
            {
                return this._modifyTime;
            }
            set
            {
                this._modifyTime = value;
            }
        }

        public string modifyUser
        {
            get
            {
                return this._modifyUser;
            }
            set
            {
                this._modifyUser = value;
            }
        }

        public long versionNo
        {
            get
            {
                return this._versionNo;
            }
            set
            {
                this._versionNo = value;
            }
        }

        /// <summary>
        /// Inside the setter, the bare word value means the incoming argument rather than this
        /// property, so the assignment stores the argument in _value and does not call the property
        /// again.
        /// </summary>
        public string value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
