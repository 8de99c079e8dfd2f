/*
 * Describes a carrier master-data record as plain get/set properties over private fields, with no
 * logic between them. Identity, names, status, use range and the creating and modifying user and
 * organisation codes are strings. The two timestamps are nullable DateTime values, so an unset
 * time is null rather than a default date. No property validates or converts its input, and none
 * reads another, so setting order does not matter.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// Derives from BaseInfo; nothing here overrides or uses its members.
    /// </summary>
    public class MdmCarrierBaseInfo : BaseInfo
    {
        /// <summary>
        /// These underscore fields carry no debugger attributes, so a debugger shows them next to
        /// their properties.
        /// </summary>
        private string _id;
        private string _code;
        private string _name;
        private string _englishName;
        private string _description;
        private string _status;
        private string _createUserCode;
        private string _createOrgCode;
        /// <summary>
        /// A nullable DateTime stays null until assigned, so read it through HasValue or
        /// GetValueOrDefault; calling .Value on null throws InvalidOperationException.
        /// </summary>
        private DateTime? _createTime;
        private DateTime? _modifyTime;
        private string _modifyUserCode;
        private string _modifyOrgCode;
        private string _used;
        private string _useRange;
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public string EnglishName
        {
            get
            {
                return this._englishName;
            }
            set
            {
                this._englishName = value;
            }
        }
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        /// <summary>
        /// Returned exactly as stored; unlike a getter that maps status words to codes, this one
        /// does no translation.
        /// </summary>
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        public string CreateUserCode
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
        public string CreateOrgCode
        {
            get
            {
                return this._createOrgCode;
            }
            set
            {
                this._createOrgCode = value;
            }
        }
        /// <summary>
        /// Nothing ties CreateTime to ModifyTime: either may be null, and ModifyTime is not checked
        /// to be later than CreateTime.
        /// </summary>
        public DateTime? CreateTime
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
        public DateTime? ModifyTime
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
        public string ModifyUserCode
        {
            get
            {
                return this._modifyUserCode;
            }
            set
            {
                this._modifyUserCode = value;
            }
        }
        public string ModifyOrgCode
        {
            get
            {
                return this._modifyOrgCode;
            }
            set
            {
                this._modifyOrgCode = value;
            }
        }
        /// <summary>
        /// Used and UseRange are plain strings; no allowed values are enforced here.
        /// </summary>
        public string Used
        {
            get
            {
                return this._used;
            }
            set
            {
                this._used = value;
            }
        }
        public string UseRange
        {
            get
            {
                return this._useRange;
            }
            set
            {
                this._useRange = value;
            }
        }
    }
}
