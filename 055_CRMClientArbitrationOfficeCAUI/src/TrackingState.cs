namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 保价理赔跟踪状态：网点处理提交后待审核（与 052 同一步骤的状态 11 一致，其后初审 12、驳回 13、结案 14）
    /// </summary>
    public enum TrackingState
    {
        CustomerServiceReturnVisit = 11
    }
}
