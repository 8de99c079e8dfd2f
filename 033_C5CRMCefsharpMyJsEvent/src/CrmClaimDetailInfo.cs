namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Minimal claim detail key: business type, id, complaint type and waybill.
    /// </summary>
    public class CrmClaimDetailInfo
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businessType { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public string complaintType { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
    }
}
