/*
 * Holds one shared spelling for data-row field names and grid column names, so row lookups and
 * cell styling elsewhere stay in step. Changing a value changes every lookup that uses it.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查询列表着色用的列名，以及网点自动完成行的列名
    /// </summary>
    public static class CrmFieldFormatConfig
    {
        /// <summary>
        /// 网点自动完成行：编码列
        /// </summary>
        public const string Field_Code = "CODE";
        /// <summary>
        /// 网点自动完成行：主键列
        /// </summary>
        public const string Id = "ID";

        /// <summary>
        /// Values that start with col are grid column names, not data fields. CODE, ID and
        /// ProblemStationType are names of fields read from row data.
        /// </summary>
        public const string Field_ComplaintSplitCode = "colComplaintSplitCode";
        public const string Field_LastTreaterType = "colLastTreaterType";
        public const string Field_OriginalDecisionResult = "colOriginalDecisionResult";
        /// <summary>
        /// 问题网点类型（按字段名取显示文本）
        /// </summary>
        public const string Field_ProblemStationType = "ProblemStationType";
        public const string Field_ToDeptCode = "colToDeptCode";
        public const string BtnSelect = "colBtnSelect";
        public const string BtnSelect_Edit = "colBtnSelectEdit";
        public const string Field_ConfirmReply = "colConfirmReply";
        public const string Field_ConfirmResolveProblem = "colConfirmResolveProblem";
        public const string Field_CustomerRequireReplyTime = "colCustomerRequireReplyTime";
    }
}
