/*
 * Holds one record of a user action as get/set properties over private fields. It covers login
 * name, user name and station code, module, menu and action names, a local and a service time, a
 * MAC address, a remark and two version values. The accessors store and return values unchanged,
 * with no formatting, trimming or validation. The class is [Serializable], so field-based
 * serializers persist its private fields by name.
 */
namespace Client.Service.Contract
{
    using System;

    /// <summary>
    /// Renaming a private field changes the name under which field-based serializers write it, so
    /// entries saved under the old name would no longer map to that field.
    /// </summary>
    [Serializable]
    public class TSysTraceLog
    {
        private string _Id;
        private string _Login_name;
        private string _User_name;
        private string _Station_code;
        private string _Module_name;
        private string _Menu_name;
        private string _Action_name;
        /// <summary>
        /// Local_time and Service_time are separate DateTime values. Nothing here compares them or
        /// converts between time zones, and each keeps whatever DateTimeKind the caller supplied.
        /// </summary>
        private DateTime _Local_time;
        private DateTime _Service_time;
        /// <summary>
        /// Stored as a free string, with no MAC address format enforced on set.
        /// </summary>
        private string _Mac_address;
        private string _Remark;
        /// <summary>
        /// Version_no is a decimal that reads 0m until set, while Sys_version_no is a string that
        /// reads null, and no code here links the two.
        /// </summary>
        private decimal _Version_no;
        private string _Sys_version_no;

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
