namespace C5.Mdm.Client.Service.Controls
{
    /// <summary>
    /// 下属网点选择：各模块以 UcDownStationList.ShowStation 调用，选择框即 UcDownStationInnerList
    /// </summary>
    public class UcDownStationList : UcDownStationInnerList
    {
    }
}
