/*
 * Holds search conditions for station base configuration entries as plain properties, each reading
 * and writing one private field with no validation. It derives from no base class, so it carries
 * only the members declared here. An entry is described by a station code with a DataType and
 * DataValue pair, plus creation and update audit values.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Class to hold StationBaseConfigCriterion
    /// </summary>
    public class StationBaseConfigCriterion
    {
        /// <summary>
        /// Default constructor of StationBaseConfigCriterion
        /// </summary>
        public StationBaseConfigCriterion() { }

        
        #region Declaration

        /// <summary>
        /// All fields start as null, so a new instance carries no conditions until they are
        /// assigned.
        /// </summary>
        private string m_id;
        private string m_stationCode;
        /// <summary>
        /// Type and value are both strings; nothing here ties a value's format to its type.
        /// </summary>
        private string m_dataType;
        private string m_dataValue;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        /// <summary>
        /// CreateTime and UpdateTime are single nullable times, not start and end pairs.
        /// </summary>
        private DateTime? m_createTime;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private DateTime? m_updateTime;
        /// <summary>
        /// Nullable, so an unset delete tag is null rather than 0.
        /// </summary>
        private int? m_deleteTag;
        private string m_remark;
        #endregion

        #region Get/Set Methods

        /// <summary>
        /// Plain get and set with no trimming or checks, so whitespace and empty strings are kept
        /// as given.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        public string DataType
        {
            get { return m_dataType; }
            set { m_dataType = value; }
        }
        public string DataValue
        {
            get { return m_dataValue; }
            set { m_dataValue = value; }
        }
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        #endregion
    }
}
