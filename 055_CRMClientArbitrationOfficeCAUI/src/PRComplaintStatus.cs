namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 问题件状态（CA完善中；取值按待完善状态 28 推断）
    /// </summary>
    public enum PRComplaintStatus
    {
        CA受理网点已跟进 = 28
    }
}
