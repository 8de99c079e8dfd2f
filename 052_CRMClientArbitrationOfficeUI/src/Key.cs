/*
 * Holds fixed user-facing messages, grouped by form in nested static classes.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 页面提示信息
    /// </summary>
    internal static class Key
    {
        internal static class FrmProcessApply
        {
            internal const string Msg_SaveSuccess = "保存成功！";
        }
    }
}
