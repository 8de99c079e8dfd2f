/*
 * Holds one dictionary row as a serializable object whose properties pass values straight to
 * private fields, plus one read-only alias. Nothing validates or converts input, so unset strings
 * stay null, unset dates stay DateTime.MinValue and unset numbers stay zero.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 数据实体，对应[SYS_Dict]表
    /// </summary>
    [Serializable]
    public class TSysDict
    {
        private string _id; 																		/* <id> */
        private string _type; 																		/* <type> */
        private string _name; 																		/* <name> */
        private string _description; 																/* <description> */
        private int _displayorder; 																	/* <displayorder> */
        /// <summary>
        /// Both dates are non-nullable, so an unset range reads as DateTime.MinValue; nothing here
        /// checks that startDate precedes endDate.
        /// </summary>
        private DateTime _startDate; 																/* <startDate> */
        private DateTime _endDate; 																	/* <endDate> */
        private string _scanCode; 																	/* <scanCode> */
        private string _extendAtt1; 																/* <extendAtt1> */
        private string _canModifyCode; 																/* <canModifyCode> */
        private string _code; 																		/* <code> */
        private string _status; 																	/* <status> */
        private long _versionNo; 																	/* <versionNo> */
        private string _value; 																		/* <value> */
        private string _remark; 																	/* <remark> */

        public string id { get { return _id; } set { _id = value; } }

        public string type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Has no backing field or setter: it reads type on each call, so it always matches type
        /// and follows any change to it.
        /// </summary>
        public string TypeName { get { return type; } }

        public string name { get { return _name; } set { _name = value; } }

        public string description { get { return _description; } set { _description = value; } }

        public int displayorder { get { return _displayorder; } set { _displayorder = value; } }

        public DateTime startDate { get { return _startDate; } set { _startDate = value; } }

        public DateTime endDate { get { return _endDate; } set { _endDate = value; } }

        public string scanCode { get { return _scanCode; } set { _scanCode = value; } }

        public string extendAtt1 { get { return _extendAtt1; } set { _extendAtt1 = value; } }

        public string canModifyCode { get { return _canModifyCode; } set { _canModifyCode = value; } }

        public string code { get { return _code; } set { _code = value; } }

        public string status { get { return _status; } set { _status = value; } }

        public long versionNo { get { return _versionNo; } set { _versionNo = value; } }

        /// <summary>
        /// Inside every setter of this class, value means the incoming argument and hides this
        /// property, so this line stores the argument; a setter needs this.value to reach the
        /// property.
        /// </summary>
        public string value { get { return _value; } set { _value = value; } }

        public string remark { get { return _remark; } set { _remark = value; } }
    }
}
