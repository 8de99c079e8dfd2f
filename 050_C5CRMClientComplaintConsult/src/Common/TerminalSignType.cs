/*
 * Query code sends or compares these exact strings as the TerminalSignType condition, so renaming
 * a value changes what the query matches.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉件签收方式（查询条件 TerminalSignType 的取值；与 UcUpgradeComplaintQuery 同一下拉框 1~5 的取值相同）
    /// </summary>
    public static class TerminalSignType
    {
        public const string InComing = "Sign";
        public const string OutGoing = "Throw";
        public const string Collection = "Return";
        public const string DotCloseout = "AgentTake";
        public const string DeliverDotCloseout = "ThrowPackage";
    }
}
