/*
 * Holds one star reward bill record as a plain property bag with no logic. The Serializable mark
 * lets serializers that check for that attribute accept instances. Each property is set on its
 * own, so no order of assignment matters.
 */
using System;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 明星奖励
    /// </summary>
    [Serializable]
    public class NORRARELStarsStimulation
    {
        public string Id { get; set; } 
        public string BillOrderCode { get; set; } 
        public string BillDate { get; set; } 
        public string CpCode { get; set; } 
        public string DeliveryManId { get; set; } 
        /// <summary>
        /// PackageNum and AwardMoney are int, so they are 0 when never set, and AwardMoney holds
        /// whole units only.
        /// </summary>
        public int PackageNum { get; set; } 
        public int AwardMoney { get; set; } 
        public int BillState { get; set; } 
        public string PaymentState { get; set; }
        /// <summary>
        /// The nullable DateTime fields stay null until set, so an unset time is kept apart from
        /// any real date.
        /// </summary>
        public DateTime? PaymentTime { get; set; }
        public string ProcessUserCode { get; set; } 
        public string ProcessUserName { get; set; } 
        public string ProcessStationCode { get; set; } 
        public string ProcessStationName { get; set; } 
        public DateTime? ProcessTime { get; set; } 
        public string DeleteTag { get; set; } 
        public string Remark { get; set; } 
        public string IsPushToPayment { get; set; } 
        public string IsPushToRookie { get; set; } 
        public string PushToRookieState { get; set; } 
        public string PushToPaymentState { get; set; } 
        public DateTime? PushToRookieDate { get; set; } 
        public DateTime? PushToPaymentDate { get; set; } 
        /// <summary>
        /// PaymentStateDesc is a separate string from PaymentState, and nothing here keeps the two
        /// in step.
        /// </summary>
        public string PaymentStateDesc { get; set; }
        public DateTime? CreateTime { get; set; } 
        public string DeliveryManName { get; set; } 
        public string DeliveryManStationId { get; set; } 
        public string DeliveryManStationName { get; set; } 

    }
}
