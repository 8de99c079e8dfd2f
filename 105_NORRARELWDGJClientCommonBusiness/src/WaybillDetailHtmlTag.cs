/*
 * Builds a one-line contact summary for a station by looking up its contact table through
 * OrgDataService and falling back to a fixed "no information" text when nothing comes back.
 */
using System.Data;
using C5.Mdm.Client.Service;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 运单详情中的网点信息
    /// </summary>
    public static class WaybillDetailHtmlTag
    {
        /// <summary>
        /// 网点经理的显示信息：负责人、电话、副负责人、电话；没有联系人时为“暂无信息”
        /// </summary>
        public static string OrgManagerInfo(string stationCode)
        {
            DataTable contact = OrgDataService.FindContactByCode(stationCode);
            if (contact != null && contact.Rows.Count > 0)
            {
                DataRow row = contact.Rows[0];
                // Only the first row is used, and its four fields are joined with full-width
                // commas; a DBNull field becomes an empty string when concatenated, leaving
                // adjacent commas.
                return row["HeaderName"] + "，" + row["HeaderPhone"] + "，" + row["ViceHeaderName"] + "，" + row["ViceHeaderPhone"];
            }
            return "暂无信息";
        }
    }
}
