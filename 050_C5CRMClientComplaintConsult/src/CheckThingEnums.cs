namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉件节点类型（与业务类型 3催查件 同值）
    /// </summary>
    public enum ComplaintNodeType
    {
        催件 = 3
    }

    /// <summary>
    /// 订单标记（OrderTag）
    /// </summary>
    public enum YTOLMSProductForPDA
    {
        散单 = 10
    }
}
