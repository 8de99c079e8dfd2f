/*
 * Carries one payment-statistics row per liability station; the totals are strings, so no
 * arithmetic or number formatting happens here.
 */
using NORRAREL.Framework.Data.Metadata;
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class InsuredProblemReportPaymentStatisticsInfo
    {
        public string LiabilitysSationCode { get; set; }

        public string LiabilityStationName { get; set; }

        public string TotalPaymentMoney { get; set; }

        /// <summary>
        /// 赔付票数
        /// </summary>
        public string TotalPaymentBill { get; set; }

    }

}
