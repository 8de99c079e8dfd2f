/*
 * Carries the appeal history text returned by the complaint upgrade function, as a single string.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 升级功能中，针对投诉申诉历史返回参数
    /// </summary>
    public class ComplaintUpgradeAppealInfo
    {
        public string AppealInfo { set; get; }

    }
}
