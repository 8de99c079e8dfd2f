namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 自动完成文本框选中行的列名（与 MdmAutoCompleteHelper 的 CODE、NAME 列一致）
    /// </summary>
    public static class AtxtHelper
    {
        public const string ColumnCode = "CODE";
        public const string ColumnText = "NAME";
    }
}
