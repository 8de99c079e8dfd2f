/*
 * Exposes the CRM module name in this namespace as a compile-time constant.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 服务所属模块
    /// </summary>
    public static class Module
    {
        public const string CRM = C5.Common.ModuleName.CRM;
    }
}
