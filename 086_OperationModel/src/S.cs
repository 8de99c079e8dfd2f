/*
 * Gathers display texts and operation codes as constants so they can serve as switch case labels.
 * Each op code is paired with its display name, for example DeliveryOpCode with DeliveryName.
 */
namespace Operation.Model
{
    /// <summary>
    /// 前台操作显示文字与辅助动作码（case 标签用，须为小写常量）
    /// </summary>
    public static class S
    {
        public const string ExceptionOpCode = "exception";
        public const string ExceptionName = "异常";
        public const string DeliveryOpCode = "710";
        public const string DeliveryName = "妥投";
        public const string SignOpCode = "740";
        public const string SignName = "签收";

        public const string PendingPick = "待签收";
        public const string Picked = "已签收";
        public const string PickCanceled = "已取消";

        /// <summary>
        /// OpNormal and OrderPositive hold the same text, so they cannot both be case labels in one
        /// switch.
        /// </summary>
        public const string OpNormal = "正常";
        public const string OpDelivery = "派件";
        public const string OP3thReturned = "3PL退回";

        public const string ModelYes = "未处理";
        public const string ModelHandled = "3PL已处理";
        public const string Returned = "已退回";

        public const string OrderPositive = "正常";
        public const string TheSuperAddress = "收派件超地址";
    }
}
