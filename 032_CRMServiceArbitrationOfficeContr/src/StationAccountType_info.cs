/*
 * Holds a full station account record with no JSON attributes: the account ID, type, name, number
 * and phone, create and update audit data, and the station's code and name. Each of its thirteen
 * properties reads or writes its matching private field, declared above the properties.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 网点账户信息
    /// </summary>
    public class StationAccountType_info
    {

        #region  Model 部分

        /// <summary>
        /// The ID is a string, so a key in any format is stored as given.
        /// </summary>
        private string m_id;
        private string m_AccountType;
        private string m_AccountName;
        private string m_AccountNumber;
        private string m_AccountPhone;
        private string m_CreateUserCode;
        private string m_CreateUserName;
        /// <summary>
        /// Nullable, so a record with no creation time reads null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? m_CreateTime;
        private string m_UpdateUserCode;
        private string m_UpdateUserName;
        /// <summary>
        /// The update time is also nullable, so a record never updated can keep null here while
        /// CreateTime is set.
        /// </summary>
        private DateTime? m_UpdateTime;
        private string m_StationCode;
        private string m_StationName;

        /// <summary>
        /// Unlike StationAccountTypeInfo, these properties have no JsonProperty names, so Json.NET
        /// uses the names as written, such as Id rather than id.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }
        public string AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
        }
        public string AccountNumber
        {
            get { return m_AccountNumber; }
            set { m_AccountNumber = value; }
        }
        public string AccountPhone
        {
            get { return m_AccountPhone; }
            set { m_AccountPhone = value; }
        }
        public string CreateUserCode
        {
            get { return m_CreateUserCode; }
            set { m_CreateUserCode = value; }
        }
        public string CreateUserName
        {
            get { return m_CreateUserName; }
            set { m_CreateUserName = value; }
        }
        public DateTime? CreateTime
        {
            get { return m_CreateTime; }
            set { m_CreateTime = value; }
        }
        public string UpdateUserCode
        {
            get { return m_UpdateUserCode; }
            set { m_UpdateUserCode = value; }
        }
        public string UpdateUserName
        {
            get { return m_UpdateUserName; }
            set { m_UpdateUserName = value; }
        }
        public DateTime? UpdateTime
        {
            get { return m_UpdateTime; }
            set { m_UpdateTime = value; }
        }
        public string StationCode
        {
            get { return m_StationCode; }
            set { m_StationCode = value; }
        }
        public string StationName
        {
            get { return m_StationName; }
            set { m_StationName = value; }
        }

        #endregion
    }
}
