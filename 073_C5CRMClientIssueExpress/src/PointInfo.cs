namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区网点选项：Key 为网点编号，Value 为网点名称（下拉框 ValueMember/DisplayMember）
    /// </summary>
    public class PointInfo
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
