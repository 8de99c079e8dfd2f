namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际投诉记录的类型编码（TypeCode）  0:国际   1：国内
    /// </summary>
    public enum CrmServiceEnum
    {
        /// <summary>
        /// 国际
        /// </summary>
        InternationalComplaintCrm = 0
    }
}
