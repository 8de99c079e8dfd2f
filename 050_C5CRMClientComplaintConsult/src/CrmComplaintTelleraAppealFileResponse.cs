/*
 * Holds one evidence attachment's name and path as two plain string properties.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 寄件点 投诉附件类
    /// </summary>
    public class CrmComplaintTelleraAppealFileResponse
    {
        public string EvidenceName { set; get; }

        public string EvidencePath { set; get; }

    }
}
