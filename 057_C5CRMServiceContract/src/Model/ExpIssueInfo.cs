/*
 * A problem item on a waybill. It holds its type, description and status, the source and receiving
 * organizations, a single image field, and its handling steps in ExpIssueDealInfolist.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件
    /// </summary>
    public class ExpIssueInfo
    {
        public string CreateStationCode { get; set; }
        public string CreateTime { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// Not initialized here, so the list stays null unless it is set; check for null before
        /// iterating.
        /// </summary>
        public List<ExpIssueDealInfo> ExpIssueDealInfolist { get; set; }
        public string ExpType { get; set; }
        public string Id { get; set; }
        public string Img1 { get; set; }
        public string IssueDesc { get; set; }
        public string IssueType { get; set; }
        public string RecOrgCode { get; set; }
        public string SourceOrgCode { get; set; }
        public string Status { get; set; }
        public string WaybillNo { get; set; }
    }
}
