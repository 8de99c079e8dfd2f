/*
 * Holds search conditions for complaint duty appeals: who appealed, from which station, when, with
 * what content and adjustment, and how the appeal was processed. It refers to a complaint and a
 * duty by their string ids. Each property reads and writes one private field with no validation.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Class to hold ComplaintDutyAppealCriterion
    /// </summary>
    public class ComplaintDutyAppealCriterion: CrmExtendCriterion
    {
        /// <summary>
        /// Default constructor of ComplaintDutyAppealCriterion.cs
        /// </summary>
        public ComplaintDutyAppealCriterion() { }


        #region Declaration

        /// <summary>
        /// Ids are strings; ComplaintId and DutyId refer to other records by id, and nothing here
        /// checks that they exist or match.
        /// </summary>
        private System.String m_id;
        private System.String m_complaintId;
        private System.String m_dutyId;
        private System.String m_appealUserCode;
        private System.String m_appealUserName;
        private System.String m_appealStationCode;
        /// <summary>
        /// AppealTime and ProcessTime are single nullable times rather than start and end pairs, so
        /// only one instant can be given for each.
        /// </summary>
        private System.DateTime? m_appealTime;
        private System.String m_appealContent;
        /// <summary>
        /// The adjustment amount is kept as a string, not a number, so any text, including an empty
        /// string, is stored as given.
        /// </summary>
        private System.String m_adjustmentMoney;
        private System.String m_processUserCode;
        private System.String m_processUserName;
        private System.String m_processContent;
        private System.DateTime? m_processTime;
        private System.String m_processStationCode;
        private System.String m_remark;
        #endregion

        #region Get/Set Methods

        /// <summary>
        /// Plain get and set; assigning null clears the condition.
        /// </summary>
        public System.String Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public System.String ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }
        public System.String DutyId
        {
            get { return m_dutyId; }
            set { m_dutyId = value; }
        }
        /// <summary>
        /// Appeal user code, name and station are independent strings; setting one does not fill
        /// the others.
        /// </summary>
        public System.String AppealUserCode
        {
            get { return m_appealUserCode; }
            set { m_appealUserCode = value; }
        }
        public System.String AppealUserName
        {
            get { return m_appealUserName; }
            set { m_appealUserName = value; }
        }
        public System.String AppealStationCode
        {
            get { return m_appealStationCode; }
            set { m_appealStationCode = value; }
        }
        public System.DateTime? AppealTime
        {
            get { return m_appealTime; }
            set { m_appealTime = value; }
        }
        public System.String AppealContent
        {
            get { return m_appealContent; }
            set { m_appealContent = value; }
        }
        public System.String AdjustmentMoney
        {
            get { return m_adjustmentMoney; }
            set { m_adjustmentMoney = value; }
        }
        /// <summary>
        /// The process user and station fields mirror the appeal ones, with the same lack of
        /// checks.
        /// </summary>
        public System.String ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        public System.String ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }
        public System.String ProcessContent
        {
            get { return m_processContent; }
            set { m_processContent = value; }
        }
        public System.DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }
        public System.String ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }
        public System.String Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        #endregion
    }
}
