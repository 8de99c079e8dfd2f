/*
 * Holds one knowledge entry: an int id, title, content, remark, creation date and update time,
 * each a plain get/set over its own field.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
   public class KnowledgeCriterion:CrmExtendCriterion
    {
        /// <summary>
        /// int, not int?, so an id that was never assigned reads as 0.
        /// </summary>
        private int id;
        private string knowledgeTitle;
        private string knowledgeContent;
        private string knowledgeRemark;
        /// <summary>
        /// Non-nullable DateTime fields read as DateTime.MinValue until set; KnowLedgeCreateDate
        /// reads and writes knowledgedate.
        /// </summary>
        private DateTime knowledgedate;
        private DateTime updatetime;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string KnowLedgeTitle
        {
            get { return knowledgeTitle; }
            set { knowledgeTitle = value; }
        }
        public string KnowLedgeContent
        {
            get { return knowledgeContent; }
            set { knowledgeContent = value; }
        }
        public string KnowLedgeRemark
        {
            get { return knowledgeRemark; }
            set { knowledgeRemark = value; }
        }
        public DateTime KnowLedgeCreateDate
        {
            get { return knowledgedate; }
            set { knowledgedate = value; }
        }
        public DateTime UpdateTime
        {
            get { return updatetime; }
            set { updatetime = value; }
        }
    }
}
