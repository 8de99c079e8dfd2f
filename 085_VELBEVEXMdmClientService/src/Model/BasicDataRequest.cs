namespace VELBEVEX.Mdm.Client.Service.Model
{
    /// <summary>
    /// 基础档案下载请求（同主数据契约的BasicDataRequest）
    /// </summary>
    public class BasicDataRequest : C5.Mdm.Service.Contract.BasicDataRequest
    {
    }
}
