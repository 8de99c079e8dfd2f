namespace C5.CRM.Client.InformationSearch.Common
{
    /// <summary>
    /// 仲裁申请状态（与仲裁处理界面比对的状态码一致：已受理 = 11）
    /// </summary>
    public enum EnumApplyState
    {
        /// <summary>
        /// 已受理
        /// </summary>
        Accepted = 11
    }
}
