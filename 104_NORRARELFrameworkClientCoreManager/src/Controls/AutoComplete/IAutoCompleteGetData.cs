namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 自动完成文本框的数据源
    /// </summary>
    public interface IAutoCompleteGetData
    {
        /// <summary>
        /// 取全部数据（DataView、DataTable 或列表）
        /// </summary>
        object GetDataSource();

        /// <summary>
        /// 按输入的内容取匹配的数据
        /// </summary>
        object GetDataSource(string keyValue);
    }
}
