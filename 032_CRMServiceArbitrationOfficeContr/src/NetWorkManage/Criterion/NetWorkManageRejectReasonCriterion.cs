namespace CRM.Service.ArbitrationOffice.Contract.NetWorkManage.Criterion
{
    /// <summary>
    /// 驳回原因查询条件
    /// </summary>
    public class NetWorkManageRejectReasonCriterion
    {
    }
}
