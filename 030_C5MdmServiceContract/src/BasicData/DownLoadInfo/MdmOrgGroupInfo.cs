/*
 * Holds one organization group record as a mutable data object derived from BaseInfo, with no
 * behaviour beyond storage. Each property passes straight through to one private field, with no
 * checks or defaults, so unset strings and unset times both read back as null. No property depends
 * on another, so callers can set and read them in any order.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
   /// <summary>
   /// Serializable like the other records, so the private field names and types form the binary
   /// serialized shape, and changing them affects stored or exchanged data.
   /// </summary>
   [Serializable]
    public class MdmOrgGroupInfo:BaseInfo
    {
        #region Model
        private string _id;
        private string _code;
        private string _description;
        private string _name;
        private string _orgid;
        /// <summary>
        /// Type is free text, and no set of allowed values is enforced here, so any string, empty
        /// or null is accepted.
        /// </summary>
        private string _type;
        private string _status;
        private string _createusercode;
        private string _createorgcode;
        /// <summary>
        /// Nullable, so null means that no creation time was supplied.
        /// </summary>
        private DateTime? _createtime;
        private DateTime? _modifytime;
        private string _modifyusercode;
        private string _modifyorgcode;
        private string _englishname;
        /// <summary>
        /// Nothing here derives the pinyin from Name, so changing Name leaves NamePinyin stale
        /// unless a caller also sets it.
        /// </summary>
        private string _namepinyin;
        private string _orgcode;
        private string _pricetypecode;
        private string _pricetypeid;
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string OrgID
        {
            set { _orgid = value; }
            get { return _orgid; }
        }
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Status
        {
            set { _status = value; }
            get { return _status; }
        }
        public string CreateUserCode
        {
            set { _createusercode = value; }
            get { return _createusercode; }
        }
        public string CreateOrgCode
        {
            set { _createorgcode = value; }
            get { return _createorgcode; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public DateTime? ModifyTime
        {
            set { _modifytime = value; }
            get { return _modifytime; }
        }
        public string ModifyUserCode
        {
            set { _modifyusercode = value; }
            get { return _modifyusercode; }
        }
        public string ModifyOrgCode
        {
            set { _modifyorgcode = value; }
            get { return _modifyorgcode; }
        }
        public string EnglishName
        {
            set { _englishname = value; }
            get { return _englishname; }
        }
        public string NamePinyin
        {
            set { _namepinyin = value; }
            get { return _namepinyin; }
        }
        public string OrgCode
        {
            set { _orgcode = value; }
            get { return _orgcode; }
        }
        public string PriceTypeCode
        {
            set { _pricetypecode = value; }
            get { return _pricetypecode; }
        }
        /// <summary>
        /// Setting PriceTypeID neither looks up nor clears PriceTypeCode. A caller that changes the
        /// price type has to set both to keep them matching.
        /// </summary>
        public string PriceTypeID
        {
            set { _pricetypeid = value; }
            get { return _pricetypeid; }
        }
        #endregion Model

    }
}
