/*
 * Holds nine values (two dates, six strings and one flag) behind plain get/set properties with no
 * checks, conversions or links between them, so whatever a caller assigns is read back unchanged.
 */
using System;
using System.Diagnostics;

namespace Midero.Entity
{
    public class ExpUltraZoneListCritertion
    {
        /// <summary>
        /// Every backing field is hidden from the debugger's variable views, so each value appears
        /// there once, under its property, rather than twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _endTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _settCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _empCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _customerCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _billStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDoubleClick;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _billCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrg;

        /// <summary>
        /// Nothing ties StartTime to EndTime: an EndTime earlier than StartTime is stored as given.
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _endTime;
            }
            set
            {
                _endTime = value;
            }
        }

        /// <summary>
        /// The string properties accept null, empty or any other text without trimming or
        /// validation, and keep it exactly as set.
        /// </summary>
        public string SettCode
        {
            get
            {
                return _settCode;
            }
            set
            {
                _settCode = value;
            }
        }

        public string EmpCode
        {
            get
            {
                return _empCode;
            }
            set
            {
                _empCode = value;
            }
        }

        public string CustomerCode
        {
            get
            {
                return _customerCode;
            }
            set
            {
                _customerCode = value;
            }
        }

        public string BillStatus
        {
            get
            {
                return _billStatus;
            }
            set
            {
                _billStatus = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, isDoubleClick and createOrg start lowercase, so callers
        /// must use those exact names.
        /// </summary>
        public bool isDoubleClick
        {
            get
            {
                return _isDoubleClick;
            }
            set
            {
                _isDoubleClick = value;
            }
        }

        public string BillCode
        {
            get
            {
                return _billCode;
            }
            set
            {
                _billCode = value;
            }
        }

        public string createOrg
        {
            get
            {
                return _createOrg;
            }
            set
            {
                _createOrg = value;
            }
        }

        /// <summary>
        /// The constructor assigns nothing, so until set every string is null, both dates are
        /// DateTime.MinValue and isDoubleClick is false.
        /// </summary>
        public ExpUltraZoneListCritertion()
        {
        }
    }
}
