// Stand-in for the SolrNet library, written for this project: the attributes that map a document class to Solr fields.
using System;

namespace SolrNet.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SolrFieldAttribute : Attribute
    {
        public SolrFieldAttribute() { }

        public SolrFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SolrUniqueKeyAttribute : SolrFieldAttribute
    {
        public SolrUniqueKeyAttribute() { }

        public SolrUniqueKeyAttribute(string fieldName) : base(fieldName) { }
    }
}
