using C5.CRM.Client.ComplaintConsult.UserControls;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 网点快递投诉查询：即投诉查询（网点）控件
    /// </summary>
    public class UcStationComplaintQuery : UcComplaintQueryForStation
    {
    }
}
