/*
 * Holds one login account record as a flat set of string properties, each backed by a private
 * field and passed through unchanged, with two exceptions. Type is computed on every read and
 * returns the same Chinese label for every instance. Status rewrites two Chinese status words into
 * "1" and "0" when read. Every other value, including timestamps and the last login address, is
 * kept as text with no parsing or validation, so callers decide the format. No member reads
 * another, so properties can be set in any order.
 */
using System;
using System.Diagnostics;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// Derives from BaseInfo; no member here overrides or calls anything from it.
    /// </summary>
    public class MdmAviationLoginInfoForPDA : BaseInfo
    {
        /// <summary>
        /// Unlike every field below, this one has no DebuggerBrowsable attribute, so a debugger
        /// lists the raw stored status next to the mapped Status property.
        /// </summary>
        private string status;
        /// <summary>
        /// DebuggerBrowsableState.Never hides the field from debugger variable windows, so only the
        /// matching public property shows; the same applies to each attributed field that follows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createTm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string creator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string defaultLocate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string displayName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastLoginIp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastLoginTm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastUpdateCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastUpdateId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastUpdator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string masterOrg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string orgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string orgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string orgType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pwdUpdateDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string used;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userPwd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userType;
        /// <summary>
        /// Read-only and not backed by a field: there is no setter, and each read returns the same
        /// literal, so it cannot differ between instances.
        /// </summary>
        public string Type
        {
            get
            {
                return "航空公司登录";
            }
        }
        public string CreateCode
        {
            get
            {
                return this.createCode;
            }
            set
            {
                this.createCode = value;
            }
        }
        public string CreateId
        {
            get
            {
                return this.createId;
            }
            set
            {
                this.createId = value;
            }
        }
        public string CreateTm
        {
            get
            {
                return this.createTm;
            }
            set
            {
                this.createTm = value;
            }
        }
        public string Creator
        {
            get
            {
                return this.creator;
            }
            set
            {
                this.creator = value;
            }
        }
        public string DefaultLocate
        {
            get
            {
                return this.defaultLocate;
            }
            set
            {
                this.defaultLocate = value;
            }
        }
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
            set
            {
                this.displayName = value;
            }
        }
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
        /// <summary>
        /// Stored as free text; nothing here checks that it is a valid address.
        /// </summary>
        public string LastLoginIp
        {
            get
            {
                return this.lastLoginIp;
            }
            set
            {
                this.lastLoginIp = value;
            }
        }
        /// <summary>
        /// Like the other time fields in this class, this is a string, so comparing or sorting it
        /// means parsing it first.
        /// </summary>
        public string LastLoginTm
        {
            get
            {
                return this.lastLoginTm;
            }
            set
            {
                this.lastLoginTm = value;
            }
        }
        public string LastUpdateCode
        {
            get
            {
                return this.lastUpdateCode;
            }
            set
            {
                this.lastUpdateCode = value;
            }
        }
        public string LastUpdateId
        {
            get
            {
                return this.lastUpdateId;
            }
            set
            {
                this.lastUpdateId = value;
            }
        }
        public string LastUpdator
        {
            get
            {
                return this.lastUpdator;
            }
            set
            {
                this.lastUpdator = value;
            }
        }
        public string MasterOrg
        {
            get
            {
                return this.masterOrg;
            }
            set
            {
                this.masterOrg = value;
            }
        }
        public string OrgCode
        {
            get
            {
                return this.orgCode;
            }
            set
            {
                this.orgCode = value;
            }
        }
        public string OrgName
        {
            get
            {
                return this.orgName;
            }
            set
            {
                this.orgName = value;
            }
        }
        public string OrgType
        {
            get
            {
                return this.orgType;
            }
            set
            {
                this.orgType = value;
            }
        }
        /// <summary>
        /// Password change date as text; no conversion or range check is done here.
        /// </summary>
        public string PwdUpdateDate
        {
            get
            {
                return this.pwdUpdateDate;
            }
            set
            {
                this.pwdUpdateDate = value;
            }
        }
        /// <summary>
        /// Maps two stored Chinese words to codes on read, and returns anything else unchanged.
        /// Example: after setting "在职" a read gives "1", after "离职" it gives "0", and after "1" or
        /// "x" it gives "1" or "x".
        /// </summary>
        public string Status
        {
            get
            {
                // String == compares exact characters, so a value with extra spaces or other text
                // is not matched and falls through to the last branch; a null field also falls
                // through and is returned as null.
                if (this.status == "在职")
                    return "1";
                else if (this.status == "离职")
                    return "0";
                else
                    return this.status;
            }
            // Stores the raw value without mapping, so a read after a write can differ from what
            // was written; the mapping happens only in the getter.
            set
            {
                this.status = value;
            }
        }
        /// <summary>
        /// Kept as an uninterpreted string; this class does not decide which values mean in use.
        /// </summary>
        public string Used
        {
            get
            {
                return this.used;
            }
            set
            {
                this.used = value;
            }
        }
        public string UserCode
        {
            get
            {
                return this.userCode;
            }
            set
            {
                this.userCode = value;
            }
        }
        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }
        /// <summary>
        /// Returned exactly as it was set; this class neither encodes nor checks the value.
        /// </summary>
        public string UserPwd
        {
            get
            {
                return this.userPwd;
            }
            set
            {
                this.userPwd = value;
            }
        }
        /// <summary>
        /// Free string with no fixed set of values enforced here.
        /// </summary>
        public string UserType
        {
            get
            {
                return this.userType;
            }
            set
            {
                this.userType = value;
            }
        }
    }
}
