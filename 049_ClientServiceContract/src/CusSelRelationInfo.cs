/*
 * Holds one record pairing CustomerCode and CustomerName with SellerCode and SellerName, plus an
 * organization code, a bind time, a status and a version number. Every property reads and writes
 * its private field directly, with no checks, so each value is whatever a caller last stored.
 */
using System;

namespace Client.Service.Contract
{
    public class CusSelRelationInfo
    {
        private string _Id;
        private string _CustomerCode;
        private string _CustomerName;
        private string _SellerCode;
        private string _SellerName;
        private string _Create_OrgCode;
        /// <summary>
        /// Defaults to DateTime.MinValue until set, because DateTime is a value type and the
        /// BindTime setter is the only thing in this class that changes it.
        /// </summary>
        private DateTime _BindTime;
        private string _Status;
        private long _VersionNo;

        #region method
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public string SellerCode
        {
            get { return _SellerCode; }
            set { _SellerCode = value; }
        }

        public string SellerName
        {
            get { return _SellerName; }
            set { _SellerName = value; }
        }

        public string Create_OrgCode
        {
            get { return _Create_OrgCode; }
            set { _Create_OrgCode = value; }
        }

        public DateTime BindTime
        {
            get { return _BindTime; }
            set { _BindTime = value; }
        }

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public long VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }
        #endregion
    }
}
