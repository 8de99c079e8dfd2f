/*
 * Carries one system log record as a serializable data holder: an id, name, integer type,
 * timestamp, host IP and name, the creating user's code and name, a remark and the log content.
 * Every property reads and writes its own private backing field directly, with no validation,
 * conversion or shared state, so any value, including a null string, is stored exactly as given.
 */
using System;


namespace Midero.Entity
{
    /// <summary>
    /// LhSysLog实体
    /// </summary>
    [Serializable]
    public class LhSysLog
    {
        #region 属性
        /// <summary>
        /// Each backing field is hidden from the debugger, so inspecting an instance shows only the
        /// matching public property instead of every value twice. Under [Serializable], field-based
        /// formatters such as the binary formatter store these private fields by name, so renaming
        /// one changes the serialized shape.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _logId;

        public string logId
        {
            get
            {
                return this._logId;
            }
            set
            {
                this._logId = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _logName;

        public string logName
        {
            get
            {
                return this._logName;
            }
            set
            {
                this._logName = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _logType;

        /// <summary>
        /// Plain int with no range check; an instance whose type was never assigned holds 0.
        /// </summary>
        public int logType
        {
            get
            {
                return this._logType;
            }
            set
            {
                this._logType = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _logTime;

        /// <summary>
        /// Not normalized to UTC or local time; if it is never set it stays DateTime.MinValue,
        /// because DateTime is a value type.
        /// </summary>
        public DateTime logTime
        {
            get
            {
                return this._logTime;
            }
            set
            {
                this._logTime = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _hostIp;

        /// <summary>
        /// Stored as free text; nothing here checks that it is a well-formed address.
        /// </summary>
        public string hostIp
        {
            get
            {
                return this._hostIp;
            }
            set
            {
                this._hostIp = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _hostName;

        public string hostName
        {
            get
            {
                return this._hostName;
            }
            set
            {
                this._hostName = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createUserCode;

        public string createUserCode
        {
            get
            {
                return this._createUserCode;
            }
            set
            {
                this._createUserCode = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createUserName;

        public string createUserName
        {
            get
            {
                return this._createUserName;
            }
            set
            {
                this._createUserName = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _remark;

        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _logContent;

        /// <summary>
        /// No length limit is enforced here, so content of any size is kept in memory as set.
        /// </summary>
        public string logContent
        {
            get
            {
                return this._logContent;
            }
            set
            {
                this._logContent = value;
            }
        }

        #endregion
    }

}
