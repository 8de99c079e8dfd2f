/*
 * Opens the given address in an embedded browser form. All behaviour comes from the FrmCefSharp
 * base.
 */
using NORRAREL.Framework.Cef.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉回访：以网页视图打开回访页面（投诉列表按名称反射创建，参数为页面地址）
    /// </summary>
    public class FrmBackVisit : FrmCefSharp
    {
        public FrmBackVisit(string address)
            : base(address)
        {
        }
    }
}
