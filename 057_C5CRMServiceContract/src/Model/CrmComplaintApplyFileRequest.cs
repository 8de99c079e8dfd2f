/*
 * Request that fetches the attachments of one complaint by its ID.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件附件查询请求
    /// </summary>
    public class CrmComplaintApplyFileRequest
    {
        public string ComplaintId { get; set; }
    }
}
