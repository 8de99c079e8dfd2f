/*
 * Returns a list of RuleResponseInfo rows. Each row is a flat set of public string fields that
 * describe a restriction, who reported it and who last updated it. Every value is a string,
 * ReportTime, UpdateTime and DeleteTag included, so callers must parse dates and flags themselves.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ReportRuleResponseInfo
    {
        public List<RuleResponseInfo> Items { get; set; }
    }
    
    public class RuleResponseInfo
    {
        public string id;
        public string RestrictType;
        public string RestrictCode;
        public string RestrictWaybill;
        public string RestrictStationCode;
        public string RestrictStationName;
        public string ReportType;
        public string ReportUserCode;
        public string ReportUserName;
        public string ReportUserStationCode;
        public string ReportUserStationName;
        public string ReportTime;
        public string UpdateUserCode;
        public string UpdateUserStationCode;
        public string UpdateTime;
        public string DeleteTag;
        public string Remark;
    }
}
