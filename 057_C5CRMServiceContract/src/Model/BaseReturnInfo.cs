namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 返回结果基类
    /// </summary>
    public class BaseReturnInfo
    {
        /// <summary>
        /// 1为成功
        /// </summary>
        public int RetVal { get; set; }
    }
}
