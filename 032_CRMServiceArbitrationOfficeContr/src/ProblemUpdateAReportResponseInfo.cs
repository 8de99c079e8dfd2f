/*
 * Declares a response type with no data; its only member is an empty parameterless constructor.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// ProblemUpdateAReportResponseInfo 的摘要说明
    /// </summary>
    public class ProblemUpdateAReportResponseInfo
    {
        public ProblemUpdateAReportResponseInfo()
        {            
        }
    }
}
