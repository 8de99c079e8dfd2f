/*
 * Carries one business rule record as a plain data object. Every member is an auto-implemented
 * string or nullable DateTime property with no logic, added to whatever BaseInfo supplies. Values
 * are set and read directly, so any field may be null and no combination of fields is checked.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class MdmBusinessRuleInfo : BaseInfo
    {
        /// <summary>
        /// Type, Key and Value are independent strings; nothing here ties a Value to its Key or
        /// parses it into another type.
        /// </summary>
        public string Type
        {
            get;
            set;
        }
        public string Key
        {
            get;
            set;
        }
        public string Value
        {
            get;
            set;
        }
        public string OrgCode
        {
            get;
            set;
        }
        public string Feedback
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string CodeAndName
        {
            get;
            set;
        }
        public string EnglishName
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string StatusName
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an unset timestamp stays null rather than DateTime.MinValue; the same holds
        /// for ModifyTime.
        /// </summary>
        public DateTime? CreateTime
        {
            get;
            set;
        }
        public DateTime? ModifyTime
        {
            get;
            set;
        }
        public string CreateUserCode
        {
            get;
            set;
        }
        public string ModifyUserCode
        {
            get;
            set;
        }
        public string CreateOrgCode
        {
            get;
            set;
        }
        public string ModifyOrgCode
        {
            get;
            set;
        }
        public string Id
        {
            get;
            set;
        }
    }
}
