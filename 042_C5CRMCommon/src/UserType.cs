namespace C5.CRM.Common
{
    /// <summary>
    /// 查询条件 UserLevel 的人员类型
    /// </summary>
    public static class UserType
    {
        /// <summary>
        /// 按受理人（AcceptUserList）查询
        /// </summary>
        public const string ACCEPTUSER = "ACCEPTUSER";
    }
}
