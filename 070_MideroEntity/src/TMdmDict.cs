/*
 * Defines a dictionary entry record and an equality comparer for organization records. TMdmDict
 * only stores values through field-backed properties, with no checks or derived members.
 * TMdmOrgEquality lets Distinct, HashSet or dictionary lookups treat TMdmOrg objects with the same
 * code and name as duplicates.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core.Utility;

///<summary>
///entity
///</summary>
namespace Midero.Entity
{
    /// <summary>
    /// Every property reads and writes its own private field unchanged, so null or empty strings
    /// are accepted.
    /// </summary>
    [Serializable]
    public class TMdmDict
    {
        public TMdmDict()
        { }
        #region Model
        private string _TypeName;
        public string TypeName
        {
            set { _TypeName = value; }
            get { return _TypeName; }
        }
        private string _id;
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _type;
        public string type
        {
            set { _type = value; }
            get { return _type; }
        }
        private string _name;
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        private string _value;
        public string value
        {
            set { _value = value; }
            get { return _value; }
        }
        private string _description;
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// This is a value type, so an entry whose order was never set reads as 0.
        /// </summary>
        private int _displayorder;
        public int displayorder
        {
            set { _displayorder = value; }
            get { return _displayorder; }
        }
        private string _scanCode;
        public string scanCode
        {
            set { _scanCode = value; }
            get { return _scanCode; }
        }
        private string _extendAtt1;
        public string extendAtt1
        {
            set { _extendAtt1 = value; }
            get { return _extendAtt1; }
        }
        private string _code;
        public string code
        {
            set { _code = value; }
            get { return _code; }
        }
        private string _status;
        public string status
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// A version that was never set reads as 0, since long defaults to zero.
        /// </summary>
        private long _versionNo;
        public long versionNo
        {
            set { _versionNo = value; }
            get { return _versionNo; }
        }
        /// <summary>
        /// Stored as given; nothing here builds the path or checks it against id or fullPathName.
        /// </summary>
        private string _fullPathId;
        public string fullPathId
        {
            set { _fullPathId = value; }
            get { return _fullPathId; }
        }
        private string _fullPathName;
        public string fullPathName
        {
            set { _fullPathName = value; }
            get { return _fullPathName; }
        }
        #endregion Model
    }
    [Serializable]
    public class TMdmOrgEquality : IEqualityComparer<TMdmOrg>
    {
        public TMdmOrgEquality()
        { }
        #region IEqualityComparer<TMdmOrg> 成员
        /// <summary>
        /// Two objects match only when both code and name are equal as strings; all other fields
        /// are ignored.
        /// </summary>
        public bool Equals(TMdmOrg x, TMdmOrg y)
        {
            return x.code == y.code && x.name == y.name;
        }

        public int GetHashCode(TMdmOrg obj)
        {
            // Null yields hash 0, so a null element can be hashed without an exception.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // The hash comes from the object's ToString text. Objects that Equals matches need
                // equal hashes for sets and dictionaries to find them.
                return obj.ToString().GetHashCode();
            }
        }

        #endregion
    }
}
