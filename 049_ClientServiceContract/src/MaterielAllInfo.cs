/*
 * Carries one MaterielAllInfo record as plain get/set properties over private fields: a range
 * given by StartNo and EndNo, two quantities, the owning organization and its parent, creating and
 * modifying users and times, an expiry, several status strings, a memo and a version number. No
 * property validates, converts or derives anything, so each getter returns exactly the last value
 * written. Times are kept as strings here, so their format depends wholly on whoever fills the
 * object.
 */
namespace Client.Service.Contract
{
    /// <summary>
    /// Unlike the other classes in this namespace that carry [Serializable], this one has no such
    /// attribute, so serializers that require it, such as BinaryFormatter, will not accept it.
    /// </summary>
    public class MaterielAllInfo
    {
        private string _Id;
        private string _MaterialCode;
        /// <summary>
        /// StartNo and EndNo are stored as independent strings, and this class never compares them
        /// with each other or checks them against Qty.
        /// </summary>
        private string _StartNo;
        private string _EndNo;
        /// <summary>
        /// Qty and SpecQty are plain ints with no range check, so negative values are stored as
        /// given, and both read 0 until assigned.
        /// </summary>
        private int _Qty;
        private int _SpecQty;
        private string _OrgCode;
        private string _OrgName;
        private string _OrgType;
        private string _CreateUserCode;
        private string _CreateUserName;
        /// <summary>
        /// CreateTime, ExpireTime and ModifyTime are strings rather than DateTime values, so they
        /// start as null rather than DateTime.MinValue, and no parsing happens when they are set.
        /// </summary>
        private string _CreateTime;
        /// <summary>
        /// Steps is an int with no bounds check, and it reads 0 until it is set.
        /// </summary>
        private int _Steps;
        private string _ParentOrgCode;
        private string _ExpireTime;
        private string _Status;
        private string _ActivedType;
        private string _MaterialName;
        private string _IsOpen;
        private string _InvalidType;
        private string _Memo;
        private string _ModifyUserCode;
        private string _ModifyUserName;
        private string _ModifyTime;
        private string _UsedStatus;
        /// <summary>
        /// VersionNo is a long that nothing in this class increments; it keeps whatever value the
        /// caller last stored, and it is 0 by default.
        /// </summary>
        private long _VersionNo;

        #region metohd
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string MaterialCode
        {
            get { return _MaterialCode; }
            set { _MaterialCode = value; }
        }

        public string StartNo
        {
            get { return _StartNo; }
            set { _StartNo = value; }
        }

        public string EndNo
        {
            get { return _EndNo; }
            set { _EndNo = value; }
        }

        public int Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        public int SpecQty
        {
            get { return _SpecQty; }
            set { _SpecQty = value; }
        }

        public string OrgCode
        {
            get { return _OrgCode; }
            set { _OrgCode = value; }
        }

        public string OrgName
        {
            get { return _OrgName; }
            set { _OrgName = value; }
        }

        public string OrgType
        {
            get { return _OrgType; }
            set { _OrgType = value; }
        }

        public string CreateUserCode
        {
            get { return _CreateUserCode; }
            set { _CreateUserCode = value; }
        }

        public string CreateUserName
        {
            get { return _CreateUserName; }
            set { _CreateUserName = value; }
        }

        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        public int Steps
        {
            get { return _Steps; }
            set { _Steps = value; }
        }

        public string ParentOrgCode
        {
            get { return _ParentOrgCode; }
            set { _ParentOrgCode = value; }
        }

        public string ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string ActivedType
        {
            get { return _ActivedType; }
            set { _ActivedType = value; }
        }

        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }

        public string IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }

        public string InvalidType
        {
            get { return _InvalidType; }
            set { _InvalidType = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public string ModifyUserCode
        {
            get { return _ModifyUserCode; }
            set { _ModifyUserCode = value; }
        }

        public string ModifyUserName
        {
            get { return _ModifyUserName; }
            set { _ModifyUserName = value; }
        }

        public string ModifyTime
        {
            get { return _ModifyTime; }
            set { _ModifyTime = value; }
        }

        public string UsedStatus
        {
            get { return _UsedStatus; }
            set { _UsedStatus = value; }
        }

        public long VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }
        #endregion
    }
}
