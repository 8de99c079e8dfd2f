/*
 * Two opening table-row tags with slightly different backgrounds, so alternating detail rows can
 * be told apart.
 */
namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 运单明细表格的行头：奇偶行用不同底色
    /// </summary>
    public static class NORRAREL_AirListCheckIn
    {
        public const string DetailHeadEven = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'>";
        public const string DetailHeadOdd = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'>";
    }
}
