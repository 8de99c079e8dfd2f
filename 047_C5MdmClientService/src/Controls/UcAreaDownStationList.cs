namespace C5.Mdm.Client.Service.Controls
{
    /// <summary>
    /// 区域网点选择：选择框同 UcAllStationList，返回 StationName 与 StationCodeList
    /// </summary>
    public class UcAreaDownStationList : UcAllStationList
    {
    }
}
