namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉咨询处理窗体在主窗体中的打开方式（FrmMainBase.LoadView 的 mode）
    /// </summary>
    public static class ComplaintConsultStyle
    {
        /// <summary>
        /// 问题单编辑（处理窗体都以 5 打开）
        /// </summary>
        public const int ProblemEdit = 5;
    }
}
