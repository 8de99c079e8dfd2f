/*
 * Describes one transport type as a plain data object on top of BaseInfo. All members but Type are
 * auto-implemented and settable, while Type is read-only and computed on each read.
 */
using System;
using System.ServiceModel;
using NORRAREL.Framework.Utility;


namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class MdmTransportTypeInfo : BaseInfo
    {
        public string Id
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
        public string Priority
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as a string rather than a bool, so any text or null can be stored; no parsing
        /// happens here.
        /// </summary>
        public string IsThridPart
        {
            get;
            set;
        }
        public string Description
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
        /// <summary>
        /// Nullable, so a record without an OrderNumber keeps null instead of 0.
        /// </summary>
        public int? OrderNumber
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
        public DateTime? CreateTime
        {
            get;
            set;
        }
        public string CreateUserCode
        {
            get;
            set;
        }
        public string CreateOrgCode
        {
            get;
            set;
        }
        public DateTime? ModifyTime
        {
            get;
            set;
        }
        public string ModifyOrgCode
        {
            get;
            set;
        }

        /// <summary>
        /// Has no setter, so no caller can assign it; each get calls the helper with the fixed
        /// argument 302 and returns its result.
        /// </summary>
        public string Type
        {
            get {
                return UCodeObfuscationHelper.ObfuscationShotString(302);              
            }
        }
    }
}
