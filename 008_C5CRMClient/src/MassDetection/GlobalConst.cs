namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>
        /// 员工自动补全数据的列名(员工缓存的 CODE/NAME 列)
        /// </summary>
        public static class Field
        {
            /// <summary>
            /// 员工姓名
            /// </summary>
            public const string REALNAME = "NAME";

            /// <summary>
            /// 员工编号
            /// </summary>
            public const string USER_CODE = "CODE";
        }
    }
}
