namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 驻地编码
    /// </summary>
    public class CrmCentralizedStationResponse
    {
    }
}
