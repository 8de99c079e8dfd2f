namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 快件摘要（与JgExpWaybillDigestDisplayInfo同一数据）
    /// </summary>
    public class ExpWaybillDigestDisplayInfo : JgExpWaybillDigestDisplayInfo
    {
    }
}
