/*
 * Response wrapper that pairs an error text and a numeric code with a list of issue entries.
 */
using System.Collections.Generic;

namespace Operation.Model
{
    public class ResponseExpIssue
    {
        public string error { get; set; }
        public int code { get; set; }
        public List<ExpIssueInfo> issueInfos { get; set; }

        /// <summary>
        /// The list starts empty rather than null, so a new response can be added to without a null
        /// check.
        /// </summary>
        public ResponseExpIssue()
        {
            issueInfos = new List<ExpIssueInfo>();
        }
    } 
}
