/*
 * Knowledge-base entry mapped to Solr through SolrNet attributes. ID is the Solr unique key
 * knowledge_id, and the title, content, remark and archive date map to knowledge_* fields.
 * UpdateTime and IdString carry no Solr attribute, so the attribute mapping leaves them out.
 */
using System;
using SolrNet.Attributes;
using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 知识管理model
    /// </summary>
    public class KnowledgeInfo : CrmExtendInfo
    {
        private int id;
        /// <summary>
        /// ID
        /// </summary>
        [SolrUniqueKey("knowledge_id")]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Read-only and computed on every read from ID. For example, ID 42 gives "42", and an
        /// unset ID gives "0".
        /// </summary>
        public string IdString
        {
            get { return ID.ToString(); }
        }

        private string knowledgeTitle;
        /// <summary>
        /// 知识标题
        /// </summary>
        [SolrField("knowledge_title")]
        public string KnowLedgeTitle
        {
            get { return knowledgeTitle; }
            set { knowledgeTitle = value; }
        }

        private string knowledgeContent;
        /// <summary>
        /// 知识内容
        /// </summary>
        [SolrField("knowledge_content")]
        public string KnowLedgeContent
        {
            get { return knowledgeContent; }
            set { knowledgeContent = value; }
        }

        private string knowledgeRemark;
        /// <summary>
        /// 备注
        /// </summary>
        [SolrField("knowledge_remark")]
        public string KnowLedgeRemark
        {
            get { return knowledgeRemark; }
            set { knowledgeRemark = value; }
        }

        /// <summary>
        /// Not nullable, so an entry that never had it assigned reports DateTime.MinValue, and that
        /// value is what goes to Solr as knowledge_create_date.
        /// </summary>
        private DateTime knowledgedate;
        /// <summary>
        /// 归档时间
        /// </summary>
        [SolrField("knowledge_create_date")]
        public DateTime KnowLedgeCreateDate
        {
            get { return knowledgedate; }
            set { knowledgedate = value; }
        }

        /// <summary>
        /// A non-nullable DateTime with no attribute. It defaults to DateTime.MinValue and is not
        /// sent to Solr with the mapped fields.
        /// </summary>
        private DateTime updatetime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return updatetime; }
            set { updatetime = value; }
        }
    }
}
