/*
 * Remembers the operating station code taken from a waybill trace entry for the consult being
 * edited.
 */
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcConsult
    {
        private string sendStationCode;

        /// <summary>
        /// 工作台在运单轨迹上选的站点作为咨询的发件站点，保存咨询时带上
        /// </summary>
        public void SetConsultSendStation(JgServiceTraceResponceInfo queryInfo)
        {
            // A null trace entry clears any station set earlier.
            sendStationCode = queryInfo == null ? null : queryInfo.OpOrgCode;
        }
    }
}
