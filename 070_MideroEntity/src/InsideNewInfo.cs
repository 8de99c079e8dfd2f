/*
 * Describes one internal news item as a SolrNet document. Properties with SolrField attributes map
 * to index fields, and NewCode is the unique key. Unattributed properties such as NewClass,
 * NewCheck and Highlights remain plain object data outside that mapping.
 */
using Midero.Entity;
using SolrNet.Attributes;
using System;
using NORRAREL;

namespace Midero.Entity
{      
    /// <summary>
    /// 业务内部新闻信息
    /// </summary>
    public class InsideNewInfo 
    {    
        [SolrField("new_id")]
        public int  NewId {get; set;} 

        /// <summary>
        /// This is the Solr unique key, so two items with the same NewCode address the same index
        /// document, and adding the second replaces the first.
        /// </summary>
        [SolrUniqueKey("new_code")]
        public string  NewCode {get; set;} 

        [SolrField("new_title")]
        public string  NewTitle {get; set;} 

        [SolrField("new_fromnewebanch")]
        public string  NewFromnewebanch {get; set;} 

        [SolrField("new_emit_user")]
        public string  NewEmitUser {get; set;} 

        [SolrField("new_content")]
        public string  NewContent {get; set;} 

        [SolrField("new_start_date")]
        public DateTime  NewStartDate {get; set;} 

        [SolrField("new_type")]
        public string  NewType {get; set;} 

        /// <summary>
        /// Without a SolrField attribute, SolrNet's attribute mapping neither writes nor reads this
        /// value.
        /// </summary>
        public string  NewClass {get; set;} 

        public string  NewEndEdit {get; set;} 

        [SolrField("new_hits")]
        public int  NewHits {get; set;} 

        public int? NewReview { get; set; }

        public int? NewDel { get; set; }

        public string  NewFeature {get; set;} 

        public string  NewPcode {get; set;} 

        public int? NewDegree { get; set; }

        public string  NewCheck {get; set;} 

        public string  NewNgCode {get; set;} 

        public string  NewNgName {get; set;}

        public DateTime? NewNgDate { get; set; }

        [SolrField("new_degree_name")]
        public string NewDegreeName { get; set; }

        /// <summary>
        /// Not mapped to a Solr field, so objects built from search results leave it null unless
        /// other code sets it.
        /// </summary>
        public string Highlights { get; set; }
    }
}
