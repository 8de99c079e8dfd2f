namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 服务器时间
    /// </summary>
    public class ServiceTimeResponse
    {
        /// <summary>
        /// 服务器时间
        /// </summary>
        public System.Nullable<System.DateTime> ServiceTime { get; set; }
    }
}
