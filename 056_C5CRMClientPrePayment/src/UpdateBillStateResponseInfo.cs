/*
 * Carries a single integer Num, which defaults to 0.
 */
namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 修改理赔账单状态返回信息
    /// </summary>
    public class UpdateBillStateResponseInfo
    {
        public int Num { get; set; }
    }
}
