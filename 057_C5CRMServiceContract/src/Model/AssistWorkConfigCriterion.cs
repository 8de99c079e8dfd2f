/*
 * Holds search conditions for assist work configuration records as plain settable properties, each
 * backed by its own private field except AssistStationCode, which is an auto-property. Every
 * value-type member is nullable, so a caller can leave a condition as null rather than zero. No
 * property validates, trims or links to another, so setting one never changes another.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Class to hold AssistWorkConfigCriterion
    /// </summary>
    public class AssistWorkConfigCriterion: CrmExtendCriterion
    {
        /// <summary>
        /// Default constructor of AssistWorkConfigCriterion.cs
        /// </summary>
        public AssistWorkConfigCriterion() { }


        #region Declaration

        /// <summary>
        /// Strings start as null and the nullable date and integer fields start with no value, so a
        /// new instance carries no conditions until the caller assigns them.
        /// </summary>
        private System.String _id;
        private System.String _assistUserCode;
        private System.String _assistUserName;
        /// <summary>
        /// Work start and end times are kept as two separate values; nothing here checks that the
        /// start comes before the end.
        /// </summary>
        private System.DateTime? _workStartTime;
        private System.DateTime? _workEndTime;
        /// <summary>
        /// IsRest and WorkDays are nullable integers, so an unset value is null, which is distinct
        /// from 0.
        /// </summary>
        private System.Int32? _isRest;
        private System.Int32? _workDays;
        private System.String _createUserCode;
        private System.String _createUserName;
        private System.String _createStationCode;
        /// <summary>
        /// Creation is given as a start and an end time, while update has only the single
        /// UpdateTime below, so a creation window and an exact update time are expressed
        /// differently.
        /// </summary>
        private System.DateTime? _createStartTime;
        private System.DateTime? _createEndTime;
        private System.String _updateUserCode;
        private System.String _updateUserName;
        private System.String _updateStationCode;
        private System.DateTime? _updateTime;
        private System.Int32? _deleteTag;
        /// <summary>
        /// Assist start and end times form a second pair of times, separate from the work times
        /// above; neither pair is checked for order.
        /// </summary>
        private System.DateTime? _assistStartTime;
        private System.DateTime? _assistEndTime;
        #endregion

        #region Get/Set Methods

        /// <summary>
        /// Id is a plain string, so both null and an empty string are accepted as given.
        /// </summary>
        public System.String Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public System.String AssistUserCode
        {
            get { return _assistUserCode; }
            set { _assistUserCode = value; }
        }
        public System.String AssistUserName
        {
            get { return _assistUserName; }
            set { _assistUserName = value; }
        }
        public System.DateTime? WorkStartTime
        {
            get { return _workStartTime; }
            set { _workStartTime = value; }
        }
        public System.DateTime? WorkEndTime
        {
            get { return _workEndTime; }
            set { _workEndTime = value; }
        }
        public System.Int32? IsRest
        {
            get { return _isRest; }
            set { _isRest = value; }
        }
        public System.Int32? WorkDays
        {
            get { return _workDays; }
            set { _workDays = value; }
        }
        public System.String CreateUserCode
        {
            get { return _createUserCode; }
            set { _createUserCode = value; }
        }
        public System.String CreateUserName
        {
            get { return _createUserName; }
            set { _createUserName = value; }
        }
        public System.String CreateStationCode
        {
            get { return _createStationCode; }
            set { _createStationCode = value; }
        }
        public System.DateTime? CreateStartTime
        {
            get { return _createStartTime; }
            set { _createStartTime = value; }
        }
        public System.DateTime? CreateEndTime
        {
            get { return _createEndTime; }
            set { _createEndTime = value; }
        }
        public System.String UpdateUserCode
        {
            get { return _updateUserCode; }
            set { _updateUserCode = value; }
        }
        public System.String UpdateUserName
        {
            get { return _updateUserName; }
            set { _updateUserName = value; }
        }
        public System.String UpdateStationCode
        {
            get { return _updateStationCode; }
            set { _updateStationCode = value; }
        }
        public System.DateTime? UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        public System.Int32? DeleteTag
        {
            get { return _deleteTag; }
            set { _deleteTag = value; }
        }
        public System.DateTime? AssistStartTime
        {
            get { return _assistStartTime; }
            set { _assistStartTime = value; }
        }
        public System.DateTime? AssistEndTime
        {
            get { return _assistEndTime; }
            set { _assistEndTime = value; }
        }
        /// <summary>
        /// Uses a compiler-generated backing field, unlike the other properties, but behaves the
        /// same way: it is null until set and is stored without checks.
        /// </summary>
        public string AssistStationCode { get; set; }
        #endregion
    }
}
