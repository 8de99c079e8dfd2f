namespace C5.CRM.Client.FieldInspection
{
    /// <summary>
    /// 系统提示常量
    /// </summary>
    public static class CommonSys
    {
        /// <summary>
        /// 没有查询到数据
        /// </summary>
        public const string DATARECORD_NOTFOUNDS = "没有找到符合条件的数据记录！";
    }
}
