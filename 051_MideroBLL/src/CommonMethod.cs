/*
 * Holds the routes for the monthly business report, business report and fee standard services as
 * public constants, grouped by shared path prefix. Because they are const, other assemblies embed
 * the values at compile time, so a changed route also needs those callers rebuilt.
 */
namespace Midero.BLL
{
    /// <summary>
    /// 经营报表、收费标准接口的方法名（拼在服务地址后，也作请求的 actionName）
    /// </summary>
    public static class CommonMethod
    {
        // 月度经营报表（BusinessReportService）
        public const string GetLhBrMonths = "brMonth/getLhBrMonths";
        /// <summary>
        /// Each value has the form prefix/method; this one names saveLhBrMonths under brMonth.
        /// </summary>
        public const string SaveLhBrMonths = "brMonth/saveLhBrMonths";
        public const string GetTableDetails = "brMonth/getTableDetails";
        public const string AuditLhBrMonths = "brMonth/auditLhBrMonths";

        // 经营报表
        public const string GetBusinessSum = "businessReport/getBusinessSum";
        public const string GetBusinessDetail = "businessReport/getBusinessDetail";
        public const string AddBusinessReport = "businessReport/addBusinessReport";
        public const string UpdateBusinessReport = "businessReport/updateBusinessReport";
        public const string RedBusinessReport = "businessReport/redBusinessReport";
        public const string RevokeBusinessReport = "businessReport/revokeBusinessReport";
        public const string GetVoucherNumber = "businessReport/getVoucherNumber";
        public const string AddBusinessAmount = "businessReport/addBusinessAmount";
        public const string GetBusinessAmount = "businessReport/getBusinessAmount";
        public const string AuditOrder = "businessReport/auditOrder";

        // 收费标准（FeeStandard）
        public const string GetLhChargeStds = "GetLhChargeStds";
        /// <summary>
        /// This value and GetLhChargeStds carry no prefix, unlike every other constant here.
        /// </summary>
        public const string GetOldData = "GetOldData";
        /// <summary>
        /// From here on, the fee standard routes use the chargeStd prefix.
        /// </summary>
        public const string GetChargeStds = "chargeStd/getChargeStds";
        public const string Update = "chargeStd/update";
        public const string GetChargeStdBills = "chargeStd/getChargeStdBills";
        public const string GetChargeStdBillByNos = "chargeStd/getChargeStdBillByNos";
    }
}
