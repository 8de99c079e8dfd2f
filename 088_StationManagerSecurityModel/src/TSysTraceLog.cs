/*
 * Serializable record of one traced action. It holds who performed it (login name, user name,
 * station code) and where (module, menu and action names). It also holds when, as two separate
 * timestamps, and the MAC address it came from, plus a remark and two version values. Each
 * property reads and writes its own backing field directly, with no checks or conversions, so the
 * object holds exactly what the caller assigned.
 */
using System;

namespace StationManager.Security.Model
{
    [Serializable]
    public class TSysTraceLog
    {
        /// <summary>
        /// Runtime serialization of a Serializable type writes these private fields by name.
        /// Renaming one changes the serialized form, and data written under the old name no longer
        /// maps onto it.
        /// </summary>
        private string _Action_name;
        private string _Id;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue when never assigned, so an unset time
        /// cannot be told apart from that value.
        /// </summary>
        private DateTime _Local_time;
        private string _Login_name;
        private string _Mac_address;
        private string _Menu_name;
        private string _Module_name;
        private string _Remark;
        private DateTime _Service_time;
        private string _Station_code;
        private string _Sys_version_no;
        private string _User_name;
        /// <summary>
        /// Version_no is a decimal that defaults to 0, while Sys_version_no is a string that
        /// defaults to null; nothing here relates the two.
        /// </summary>
        private decimal _Version_no;

        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        public string Login_name
        {
            get
            {
                return this._Login_name;
            }
            set
            {
                this._Login_name = value;
            }
        }

        public string User_name
        {
            get
            {
                return this._User_name;
            }
            set
            {
                this._User_name = value;
            }
        }

        public string Station_code
        {
            get
            {
                return this._Station_code;
            }
            set
            {
                this._Station_code = value;
            }
        }

        public string Module_name
        {
            get
            {
                return this._Module_name;
            }
            set
            {
                this._Module_name = value;
            }
        }

        public string Menu_name
        {
            get
            {
                return this._Menu_name;
            }
            set
            {
                this._Menu_name = value;
            }
        }
        public string Action_name
        {
            get
            {
                return this._Action_name;
            }
            set
            {
                this._Action_name = value;
            }
        }

        public DateTime Local_time
        {
            get
            {
                return this._Local_time;
            }
            set
            {
                this._Local_time = value;
            }
        }

        /// <summary>
        /// Service_time is stored independently of Local_time; the class never compares, converts
        /// or fills either one, and each DateTime is kept as given, including its Kind.
        /// </summary>
        public DateTime Service_time
        {
            get
            {
                return this._Service_time;
            }
            set
            {
                this._Service_time = value;
            }
        }

        /// <summary>
        /// Mac_address is a plain string with no format check, so any text or null is accepted.
        /// </summary>
        public string Mac_address
        {
            get
            {
                return this._Mac_address;
            }
            set
            {
                this._Mac_address = value;
            }
        }

        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        public decimal Version_no
        {
            get
            {
                return this._Version_no;
            }
            set
            {
                this._Version_no = value;
            }
        }
        public string Sys_version_no
        {
            get
            {
                return this._Sys_version_no;
            }
            set
            {
                this._Sys_version_no = value;
            }
        }
    }
}
