namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 查询电话号码的界面类型（与 052 中 UcInsureAuditContent 查询电话时传的 4 一致）
    /// </summary>
    public enum AoViewType
    {
        UcInsureDetailAuditContent = 4
    }
}
