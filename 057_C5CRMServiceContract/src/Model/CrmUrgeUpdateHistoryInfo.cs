/*
 * Records one change to an urge record: the urge and waybill it belongs to, who registered it, who
 * updated it and what changed. It also holds the urge station before and after the change, plus
 * creation and deletion fields. Every property wraps its own private field with no logic, so
 * values are filled by assignment and read back unchanged. Nothing in the class links codes to
 * names or the old station pair to the new one.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmUrgeUpdateHistoryInfo
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Links this history entry to an urge by id. The class holds only the string and does not
        /// check that the urge exists.
        /// </summary>
        private string urgeId;
        public string UrgeId
        {
            get { return urgeId; }
            set { urgeId = value; }
        }
        private string waybillNo;
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// The register, update and create details each come as separate code/name pairs for user
        /// and station, and each value is set on its own.
        /// </summary>
        private string registerUserCode;
        public string RegisterUserCode
        {
            get { return registerUserCode; }
            set { registerUserCode = value; }
        }
        private string registerUserName;
        public string RegisterUserName
        {
            get { return registerUserName; }
            set { registerUserName = value; }
        }
        private string registerStationCode;
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }
        private string registerStationName;
        public string RegisterStationName
        {
            get { return registerStationName; }
            set { registerStationName = value; }
        }
        private string updateUserCode;
        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }
        private string updateUserName;
        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }
        private string updateStationCode;
        public string UpdateStationCode
        {
            get { return updateStationCode; }
            set { updateStationCode = value; }
        }
        private string updateStationName;
        public string UpdateStationName
        {
            get { return updateStationName; }
            set { updateStationName = value; }
        }
        /// <summary>
        /// Free text describing the change. No length or format is enforced here.
        /// </summary>
        private string updateContent;
        public string UpdateContent
        {
            get { return updateContent; }
            set { updateContent = value; }
        }
        /// <summary>
        /// UpdateTime and CreateTime are nullable and stay null until assigned.
        /// </summary>
        private DateTime? updateTime;
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// A spare string slot whose meaning is not fixed by this class.
        /// </summary>
        private string extend1;
        public string Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }
        private DateTime? createTime;
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string createUserCode;
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        private string createUserName;
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        private string createStationCode;
        public string CreateStationCode
        {
            get { return createStationCode; }
            set { createStationCode = value; }
        }
        /// <summary>
        /// Nullable decimal, unlike the int? DeleteTag on CrmUrgeStation. Code copying values
        /// between the two must convert the type.
        /// </summary>
        private decimal? deleteTag;
        public decimal? DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        private string createStationName;
        public string CreateStationName
        {
            get { return createStationName; }
            set { createStationName = value; }
        }
        /// <summary>
        /// The old and new station code/name pairs are four independent strings. Nothing requires
        /// both pairs to be set or to differ.
        /// </summary>
        private string oldUrgeStationCode;
        public string OldUrgeStationCode
        {
            get { return oldUrgeStationCode; }
            set { oldUrgeStationCode = value; }
        }
        private string oldUrgeStationName;
        public string OldUrgeStationName
        {
            get { return oldUrgeStationName; }
            set { oldUrgeStationName = value; }
        }
        private string newUrgeStationCode;
        public string NewUrgeStationCode
        {
            get { return newUrgeStationCode; }
            set { newUrgeStationCode = value; }
        }
        private string newUrgeStationName;
        public string NewUrgeStationName
        {
            get { return newUrgeStationName; }
            set { newUrgeStationName = value; }
        }
        /// <summary>
        /// Urge text stored separately from UpdateContent. Either can be set without the other.
        /// </summary>
        private string urgeContent;
        public string UrgeContent
        {
            get { return urgeContent; }
            set { urgeContent = value; }
        }
    }
}
