namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质检查询的功能权限：视图地址和功能编码
    /// </summary>
    public static class FunctionID
    {
        /// <summary>
        /// 质检查询(视图地址)
        /// </summary>
        public const string FrmQualityQuery = "/MassDetection/FrmQualityQuery";

        /// <summary>
        /// 话务员质检查询(视图地址)
        /// </summary>
        public const string FrmQualityQueryCaller = "/MassDetection/FrmQualityQueryCaller";

        /// <summary>
        /// 只查自己的质检记录
        /// </summary>
        public const string Self = "Self";

        /// <summary>
        /// COO及其管理员查全部
        /// </summary>
        public const string FrmQualityQuery_Coo_Admin = "FrmQualityQuery_Coo_Admin";

        /// <summary>
        /// COO上游稽核
        /// </summary>
        public const string FrmQualityQuery_Coo_CheckUp = "FrmQualityQuery_Coo_CheckUp";

        /// <summary>
        /// COO下游稽核
        /// </summary>
        public const string FrmQualityQuery_Coo_CheckDown = "FrmQualityQuery_Coo_CheckDown";
    }
}
