/*
 * Adds a public entry point to the waybill search control that hands a waybill number to the
 * inherited SelectWaybillNo.
 */
using C5.CRM.Client.InformationSearch;

namespace C5.CRM.Client.InternationlInformationSearch
{
    /// <summary>
    /// 国际件运单查询：运单查询控件，打开时按运单号加载轨迹
    /// </summary>
    public class ucInternationalInfomationSearch : ucWaybillNoSelect
    {
        /// <summary>
        /// 加载运单的轨迹信息
        /// </summary>
        public void InitTranceInfo(string waybillNo)
        {
            SelectWaybillNo(waybillNo);
        }
    }
}
