/*
 * Holds shared prompt texts shown to users, kept as compile-time string constants.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 公共提示信息
    /// </summary>
    internal static class ComMsg
    {
        internal const string Common_Msgg_19 = "该物品无运单号，请核实！";
        internal const string Common_Msg_20 = "只有未处理的申请才能退回部门！";
    }
}
