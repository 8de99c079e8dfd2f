namespace VELBEVEX.Mdm.Client.Service.Model
{
    /// <summary>
    /// 基础档案下载结果（同主数据契约的BasicDataResponse）
    /// </summary>
    public class DataResponse<T> : C5.Mdm.Service.Contract.BasicDataResponse<T>
    {
    }
}
