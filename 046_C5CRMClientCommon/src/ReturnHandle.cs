namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 子类功能回调：参数为是否管理员
    /// </summary>
    public delegate void ReturnHandle(bool isAdministrator);
}
