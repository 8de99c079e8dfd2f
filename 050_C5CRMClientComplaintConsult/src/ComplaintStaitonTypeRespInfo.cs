namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 工单类型实体类。
    /// </summary>
    public class ComplaintStaitonTypeRespInfo
    {
        /// <summary>
        /// 工单类型Id。
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 工单类型名称。
        /// </summary>
        public string name { get; set; }
    }
}
