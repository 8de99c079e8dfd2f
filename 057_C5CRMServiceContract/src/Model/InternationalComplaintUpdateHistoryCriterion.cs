/*
 * Holds the values of one change record in private fields exposed through pass-through properties:
 * each setter stores its value and each getter returns it, with no validation. All seventeen
 * members start as null.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 国际日志修改历史条件对象
    /// </summary>
    public class InternationalComplaintUpdateHistoryCriterion
    {
        #region Model
        private string id;
        /// <summary>
        /// complaintId and waybillNo are two separate strings that are never checked against each
        /// other, so a record can carry one without the other.
        /// </summary>
        private string complaintId;
        private string waybillNo;
        /// <summary>
        /// complaintType is a decimal?, the same type as ComplaintType on
        /// InternationalComplaintCriterion, so values can be assigned between the two without a
        /// cast.
        /// </summary>
        private decimal? complaintType;
        /// <summary>
        /// The register and update groups each keep a code and a name side by side as separate
        /// strings, so changing a code does not refresh its name.
        /// </summary>
        private string registerUserCode;
        private string registerUserName;
        private string registerStationCode;
        private string registerStationName;
        private string updateUserCode;
        private string updateUserName;
        private string updateStationCode;
        private string updateStationName;
        /// <summary>
        /// updateContent is a single free string. The class itself keeps no separate before and
        /// after values for individual fields, and updateTime is stored as given rather than
        /// stamped automatically.
        /// </summary>
        private string updateContent;
        private DateTime? updateTime;
        private string remark;
        /// <summary>
        /// extend1 and extend2 are extra strings, and no meaning is assigned to them inside this
        /// class.
        /// </summary>
        private string extend1;
        private string extend2;
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string ComplaintId
        {
            set { complaintId = value; }
            get { return complaintId; }
        }
        public string WaybillNo
        {
            set { waybillNo = value; }
            get { return waybillNo; }
        }
        public decimal? ComplaintType
        {
            set { complaintType = value; }
            get { return complaintType; }
        }
        public string RegisterUserCode
        {
            set { registerUserCode = value; }
            get { return registerUserCode; }
        }
        public string RegisterUserName
        {
            set { registerUserName = value; }
            get { return registerUserName; }
        }
        public string RegisterStationCode
        {
            set { registerStationCode = value; }
            get { return registerStationCode; }
        }
        public string RegisterStationName
        {
            set { registerStationName = value; }
            get { return registerStationName; }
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
        public string UpdateStationName
        {
            set { updateStationName = value; }
            get { return updateStationName; }
        }
        public string UpdateContent
        {
            set { updateContent = value; }
            get { return updateContent; }
        }
        public DateTime? UpdateTime
        {
            set { updateTime = value; }
            get { return updateTime; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public string Extend1
        {
            set { extend1 = value; }
            get { return extend1; }
        }
        public string Extend2
        {
            set { extend2 = value; }
            get { return extend2; }
        }
        #endregion Model
    }
}
