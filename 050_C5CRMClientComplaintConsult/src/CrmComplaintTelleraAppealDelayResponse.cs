/*
 * Carries a message and a nullable status, so a missing status differs from zero.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 寄件点 延时调用投诉类
    /// </summary>
    public class CrmComplaintTelleraAppealDelayResponse
    {
        public string Message { set; get; }

        public int? Status { set; get; }

    }
}
