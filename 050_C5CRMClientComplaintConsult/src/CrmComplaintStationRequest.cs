/*
 * Station-side request naming a station record and a complaint, with approval status and
 * description as strings, plus FatherLevelId.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 2017-09-01 11:10:30
    /// 网点端投诉网点信息，请求参数 
    /// </summary>
    public class CrmComplaintStationRequest
    {
        public string Id { get; set; }
        public string ComplaintId { get; set; }
        public string ApproveStatus { get; set; }
        public string ApproveDesc { get; set; }
        /// <summary>
        /// 判定方法多一个返回值
        /// </summary>
        public string FatherLevelId { get; set; }
    }
}
