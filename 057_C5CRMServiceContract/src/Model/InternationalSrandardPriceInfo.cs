namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 国际件查询标准
	/// </summary>
    public class InternationalSrandardPriceInfo : CrmExtendInfo
    {
        /// <summary>
        /// 国际标准运费信息
        /// </summary>
        public InternationalStandardRateInfo InternationalStandardRateInfo { get; set; }

        /// <summary>
        /// 金额（根据业务类型不同，可能为重量）
        /// </summary>
        public string Money { get; set; }
    }
}
