/*
 * Holds a flat set of nullable values, each in a private field exposed by a property whose setter
 * stores it and whose getter returns it unchanged, with no validation or cross-field logic.
 * Strings carry codes, names and remarks, decimal? carries flags, reasons and counts, and
 * DateTime? carries times, so a new instance reads null in every member. Instances share no state
 * with each other or with the similarly named properties on InternationalComplaintCriterion.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 国际日志责任网点查询对象
    /// </summary>
    public class InternationalComplaintStationCriterion
    {
        #region Model
        /// <summary>
        /// All fields sit in one block above the properties, and each property below reads and
        /// writes only the field with its own name.
        /// </summary>
        private DateTime? applyAssistTime;
        private string acceptAssistStationCode;
        private decimal? isApplyAssist;
        /// <summary>
        /// liablityProvinceCode, liablityManageCode and liablityStationCode are three independent
        /// strings. None is derived from another, so a station code can be set without the province
        /// code.
        /// </summary>
        private string liablityProvinceCode;
        private string liablityManageCode;
        private DateTime? complaintTime;
        private decimal? registerStationFlag;
        private DateTime? firstReplyTime;
        private string id;
        /// <summary>
        /// complaintIId and fatherLevelId are plain strings. Because this class holds no reference
        /// to another object, linking an instance to a complaint or a parent entry rests entirely
        /// on these text values.
        /// </summary>
        private string complaintIId;
        private string fatherLevelId;
        /// <summary>
        /// complaintIFlag, sendStationFlag, registerStationFlag and setUpFlag are decimal? rather
        /// than bool, so each can hold any number or null. No meaning is attached to particular
        /// values here.
        /// </summary>
        private decimal? complaintIFlag;
        private decimal? sendStationFlag;
        private string complaintIStationCode;
        private string processUserCode;
        private string processUserName;
        private DateTime? processTime;
        private string processStationCode;
        private string stationType;
        private decimal? setUpFlag;
        private string remark;
        /// <summary>
        /// deleteTag is a decimal? with no behavior of its own: setting it to any number does not
        /// remove or hide the instance or affect any other member.
        /// </summary>
        private decimal? deleteTag;
        private string updateUserCode;
        private string updateUserName;
        private string updateStationCode;
        private DateTime? updateTime;
        private string liablityStationCode;
        private decimal? reminders;
        /// <summary>
        /// appealIStatus is spelled differently from AppealStatus on
        /// InternationalComplaintCriterion. The two classes share no fields, so code copying values
        /// between them must map the names explicitly.
        /// </summary>
        private decimal? appealIStatus;
        private decimal? transportReason;
        /// <summary>
        /// transportReason, irresistibleReason and unclearDuty are each a separate decimal?, and
        /// nothing here limits how many are set at once.
        /// </summary>
        private decimal? irresistibleReason;
        private decimal? unclearDuty;
        private decimal? isHandle;
        /// <summary>
        /// serviceAttitudeCount and reminders are decimal?, so a count of 3 reads back as 3m, and
        /// an unset count is null rather than 0.
        /// </summary>
        private decimal? serviceAttitudeCount;
        private string applyAssistUserCode;
        private string applyAssistUserName;
        private string applyAssistStationCode;
        /// <summary>
        /// Each property here lists its setter before its getter, and accessor order in C# has no
        /// effect on behavior.
        /// </summary>
        public DateTime? ApplyAssistTime
        {
            set { applyAssistTime = value; }
            get { return applyAssistTime; }
        }
        public string AcceptAssistStationCode
        {
            set { acceptAssistStationCode = value; }
            get { return acceptAssistStationCode; }
        }
        public decimal? IsApplyAssist
        {
            set { isApplyAssist = value; }
            get { return isApplyAssist; }
        }
        public string LiablityProvinceCode
        {
            set { liablityProvinceCode = value; }
            get { return liablityProvinceCode; }
        }
        public string LiablityManageCode
        {
            set { liablityManageCode = value; }
            get { return liablityManageCode; }
        }
        public DateTime? ComplaintTime
        {
            set { complaintTime = value; }
            get { return complaintTime; }
        }
        public decimal? RegisterStationFlag
        {
            set { registerStationFlag = value; }
            get { return registerStationFlag; }
        }
        public DateTime? FirstReplyTime
        {
            set { firstReplyTime = value; }
            get { return firstReplyTime; }
        }
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string ComplaintIId
        {
            set { complaintIId = value; }
            get { return complaintIId; }
        }
        public string FatherLevelId
        {
            set { fatherLevelId = value; }
            get { return fatherLevelId; }
        }
        public decimal? ComplaintIFlag
        {
            set { complaintIFlag = value; }
            get { return complaintIFlag; }
        }
        public decimal? SendStationFlag
        {
            set { sendStationFlag = value; }
            get { return sendStationFlag; }
        }
        public string ComplaintIStationCode
        {
            set { complaintIStationCode = value; }
            get { return complaintIStationCode; }
        }
        public string ProcessUserCode
        {
            set { processUserCode = value; }
            get { return processUserCode; }
        }
        public string ProcessUserName
        {
            set { processUserName = value; }
            get { return processUserName; }
        }
        public DateTime? ProcessTime
        {
            set { processTime = value; }
            get { return processTime; }
        }
        public string ProcessStationCode
        {
            set { processStationCode = value; }
            get { return processStationCode; }
        }
        public string StationType
        {
            set { stationType = value; }
            get { return stationType; }
        }
        public decimal? SetUpFlag
        {
            set { setUpFlag = value; }
            get { return setUpFlag; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public decimal? DeleteTag
        {
            set { deleteTag = value; }
            get { return deleteTag; }
        }
        public string UpdateUserCode
        {
            set { updateUserCode = value; }
            get { return updateUserCode; }
        }
        public string UpdateUserName
        {
            set { updateUserName = value; }
            get { return updateUserName; }
        }
        public string UpdateStationCode
        {
            set { updateStationCode = value; }
            get { return updateStationCode; }
        }
        public DateTime? UpdateTime
        {
            set { updateTime = value; }
            get { return updateTime; }
        }
        public string LiablityStationCode
        {
            set { liablityStationCode = value; }
            get { return liablityStationCode; }
        }
        public decimal? Reminders
        {
            set { reminders = value; }
            get { return reminders; }
        }
        public decimal? AppealIStatus
        {
            set { appealIStatus = value; }
            get { return appealIStatus; }

        }
        public decimal? TransportReason
        {
            set { transportReason = value; }
            get { return transportReason; }
        }
        public decimal? IrresistibleReason
        {
            set { irresistibleReason = value; }
            get { return irresistibleReason; }
        }
        public decimal? UnclearDuty
        {
            set { unclearDuty = value; }
            get { return unclearDuty; }
        }
        public decimal? IsHandle
        {
            set { isHandle = value; }
            get { return isHandle; }
        }
        public decimal? ServiceAttitudeCount
        {
            set { serviceAttitudeCount = value; }
            get { return serviceAttitudeCount; }
        }
        public string ApplyAssistUserCode
        {
            set { applyAssistUserCode = value; }
            get { return applyAssistUserCode; }
        }
        public string ApplyAssistUserName
        {
            set { applyAssistUserName = value; }
            get { return applyAssistUserName; }
        }
        /// <summary>
        /// ApplyAssistTime, ApplyAssistUserCode, ApplyAssistUserName and ApplyAssistStationCode are
        /// four independent values, and setting IsApplyAssist does not fill or clear any of them.
        /// </summary>
        public string ApplyAssistStationCode
        {
            set { applyAssistStationCode = value; }
            get { return applyAssistStationCode; }
        }
        #endregion Model
    }
}
