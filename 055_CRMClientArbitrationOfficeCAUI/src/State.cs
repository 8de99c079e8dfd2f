namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 无忧/协商状态（与 052 中的状态码一致："5" 协商，"3" 回复）
    /// </summary>
    public enum State
    {
        inex = 3,
        Consultation = 5
    }
}
