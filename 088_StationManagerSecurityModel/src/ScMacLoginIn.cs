/*
 * Carries one record that ties a station code to a Mac_url value with an integer status, plus
 * audit data on who created and last changed it and from which organisation, MAC, PC and IP. Each
 * property is a plain get/set over its private field with no checks, so null strings and any
 * status number are stored exactly as given. The class is marked Serializable, so its private
 * fields travel with it when a formatter that honours that attribute saves or copies the object.
 */
using System;

namespace StationManager.Security.Model
{
    /// <summary>
    /// Field-based formatters write the private field names, so renaming a field here can stop
    /// earlier saved data from loading back.
    /// </summary>
    [Serializable]
    public class ScMacLoginIn
    {
        private string id;
        private string station_code;
        private string mac_url;
        /// <summary>
        /// Defaults to 0 until set; the class itself gives no meaning to any status value.
        /// </summary>
        private int status;
        /// <summary>
        /// DateTime is a value type, so an unset creation time reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime create_time;
        private string create_org;
        private string create_user;
        private string create_mac;
        private string create_pc;
        private string create_ip;
        /// <summary>
        /// Same as the creation time: it stays DateTime.MinValue until a caller assigns it, and
        /// nothing here keeps it later than create_time.
        /// </summary>
        private DateTime modify_time;
        private string modify_org;
        private string modify_user;
        private string modify_mac;
        private string modify_pc;
        private string modify_ip;
        private string remark;
        /// <summary>
        /// Defaults to 0m; nothing in this class changes it when other fields are modified, so any
        /// versioning is left to the caller.
        /// </summary>
        private decimal version_no;

        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Station_code
        {
            get
            {
                return this.station_code;
            }
            set
            {
                this.station_code = value;
            }
        }

        public string Mac_url
        {
            get
            {
                return this.mac_url;
            }
            set
            {
                this.mac_url = value;
            }
        }

        public int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        public DateTime Create_time
        {
            get
            {
                return this.create_time;
            }
            set
            {
                this.create_time = value;
            }
        }

        public string Create_org
        {
            get
            {
                return this.create_org;
            }
            set
            {
                this.create_org = value;
            }
        }

        public string Create_user
        {
            get
            {
                return this.create_user;
            }
            set
            {
                this.create_user = value;
            }
        }

        public string Create_mac
        {
            get
            {
                return this.create_mac;
            }
            set
            {
                this.create_mac = value;
            }
        }

        public string Create_pc
        {
            get
            {
                return this.create_pc;
            }
            set
            {
                this.create_pc = value;
            }
        }

        public string Create_ip
        {
            get
            {
                return this.create_ip;
            }
            set
            {
                this.create_ip = value;
            }
        }

        public DateTime Modify_time
        {
            get
            {
                return this.modify_time;
            }
            set
            {
                this.modify_time = value;
            }
        }

        public string Modify_org
        {
            get
            {
                return this.modify_org;
            }
            set
            {
                this.modify_org = value;
            }
        }

        public string Modify_user
        {
            get
            {
                return this.modify_user;
            }
            set
            {
                this.modify_user = value;
            }
        }

        public string Modify_mac
        {
            get
            {
                return this.modify_mac;
            }
            set
            {
                this.modify_mac = value;
            }
        }

        public string Modify_pc
        {
            get
            {
                return this.modify_pc;
            }
            set
            {
                this.modify_pc = value;
            }
        }

        public string Modify_ip
        {
            get
            {
                return this.modify_ip;
            }
            set
            {
                this.modify_ip = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        public decimal Version_no
        {
            get
            {
                return this.version_no;
            }
            set
            {
                this.version_no = value;
            }
        }

        /// <summary>
        /// After this constructor every string property is null, both dates are DateTime.MinValue,
        /// and the status and version are 0, so callers must fill in whatever they need.
        /// </summary>
        public ScMacLoginIn()
        {
        }
    }
}
