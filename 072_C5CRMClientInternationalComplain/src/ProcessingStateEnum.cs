namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 投诉单处理状态（ProcessingState）
    /// </summary>
    public enum ProcessingStateEnum
    {
        /// <summary>
        /// 已终结 即“1”
        /// </summary>
        FINISHED = 1
    }
}
