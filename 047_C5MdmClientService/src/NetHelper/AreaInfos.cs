namespace C5.Mdm.Client.Service.NetHelper
{
    /// <summary>
    /// 省份（下拉框行，按 CODE/NAME 绑定）
    /// </summary>
    public class ProvinceInfo
    {
        public string CODE { get; set; }

        public string NAME { get; set; }
    }

    /// <summary>
    /// 城市（下拉框行，按 CODE/NAME 绑定）
    /// </summary>
    public class CityInfo
    {
        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
