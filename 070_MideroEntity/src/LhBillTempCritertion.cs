namespace Midero.Entity
{
    /// <summary>
    /// The type field defaults to 0, which is none of the listed template types 1 to 8.
    /// </summary>
    public class LhBillTempCritertion
    {
        /// <summary>
        /// 机构编号
        /// </summary>
        public string createOrgCode { get; set; }


        /// <summary>
        /// 模版类型 1、外发运单、2入库条码、3折扣计费单、4集运复核单、5轨迹、6代运分拨确认单、7网点支付结算数据表、8往托运通知单
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 模版编号
        /// </summary>
        public string code { get; set; }
    }
}
