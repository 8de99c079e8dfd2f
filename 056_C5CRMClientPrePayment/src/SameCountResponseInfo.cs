/*
 * Wraps InfoList, a list of string values that stays null unless assigned.
 */
using System.Collections.Generic;
namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 查询理赔账单单号
    /// </summary>
    public class SameCountResponseInfo
    {
        public List<string> InfoList { get; set; }
    }
}
