/*
 * Carries two station codes as a request: the code of the applicant's station and the code of the
 * station held liable.
 */
namespace CRM.Service.ArbitrationOffice.Contract.Request
{
    public class DistrictRequestInfo
    {
        /// <summary>
        /// 申诉人网点编码
        /// </summary>
        public string applyStationCode { get; set; }
        /// <summary>
        /// 申诉责任网点编码
        /// </summary>
        public string liabilityStationCode { get; set; }
    }
}
