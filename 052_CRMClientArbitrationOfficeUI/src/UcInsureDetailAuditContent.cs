namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 总部查看保价审核内容(赔付信息及处理图片)
    /// </summary>
    public class UcInsureDetailAuditContent : UcInsureAuditContent
    {
    }
}
