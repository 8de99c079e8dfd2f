namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// Add is 0, so an unset OperationType defaults to Add.
        /// </summary>
        Add,
        Update,
    }
}
