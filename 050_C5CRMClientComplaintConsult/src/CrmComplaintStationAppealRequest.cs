/*
 * Station-side appeal request: duty record and complaint ids, appeal text and a declare state, all
 * strings.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 2017-08-31 17:45:00
    /// 网点端投诉申诉请求参数
    /// </summary>
    public class CrmComplaintStationAppealRequest
    {
        public string StationDutyId { get; set; }
        public string ComplaintId { get; set; }
        public string AppealContent { get; set; }
        public string DeclareState { get; set; }
    }
}
