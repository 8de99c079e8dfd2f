/*
 * Holds a notice id, code, title and time as plain get/set properties over private fields.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class IntNoticeCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// A plain int, so an unset id reads as 0; MaxTime likewise reads as default(DateTime)
        /// until it is set.
        /// </summary>
        private int newId;
        private string newTitle;
        private DateTime maxTime;
        private string newCode;

        public int NewId
        {
            get { return newId; }
            set { newId = value; }
        }
        public string NewCode
        {
            get { return newCode; }
            set { newCode = value; }
        }
        public string NewTitle
        {
            get { return newTitle; }
            set { newTitle = value; }
        }
        public DateTime MaxTime
        {
            get { return maxTime; }
            set { maxTime = value; }
        }
    }
}
