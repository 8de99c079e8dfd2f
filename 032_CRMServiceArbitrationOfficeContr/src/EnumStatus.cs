namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件公用类
    /// </summary>
    public class EnumStatus
    {
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string Name { get; set; }
    }
}
