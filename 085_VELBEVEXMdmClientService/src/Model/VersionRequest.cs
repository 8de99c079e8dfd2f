namespace VELBEVEX.Mdm.Client.Service.Model
{
    /// <summary>
    /// 版本查询请求（同主数据契约的VersionRequest）
    /// </summary>
    public class VersionRequest<T> : C5.Mdm.Service.Contract.VersionRequest<T>
    {
    }

    /// <summary>
    /// 版本查询结果（同主数据契约的VersionResponse）
    /// </summary>
    public class VersionResponse<T> : C5.Mdm.Service.Contract.VersionResponse<T>
    {
    }
}
