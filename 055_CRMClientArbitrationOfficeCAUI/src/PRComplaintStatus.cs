/*
 * Defines the single problem-item status value, code 28, used by this client.
 */
namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 问题件状态（CA完善中，即待完善状态 28）
    /// </summary>
    public enum PRComplaintStatus
    {
        CA受理网点已跟进 = 28
    }
}
