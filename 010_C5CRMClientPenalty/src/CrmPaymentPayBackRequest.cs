using System;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 判责记录
    /// </summary>
    public class CrmPaymentPayBackRequest
    {
        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 扣款金额
        /// </summary>
        public Nullable<int> AwardMoney { get; set; }

        /// <summary>
        /// 账单号
        /// </summary>
        public string BillOrderCode { get; set; }

        /// <summary>
        /// 账单状态
        /// </summary>
        public int BillState { get; set; }

        /// <summary>
        /// 快递员工号
        /// </summary>
        public string DeliveryManId { get; set; }

        /// <summary>
        /// 打款时间
        /// </summary>
        public Nullable<DateTime> PaymentTime { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string PaymentStateDesc { get; set; }

        /// <summary>
        /// 工龄
        /// </summary>
        public string CourierWorkYears { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string DeliveryManStationId { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string DeliveryManStationName { get; set; }

        /// <summary>
        /// 真名
        /// </summary>
        public string DeliveryManName { get; set; }


    }
}
