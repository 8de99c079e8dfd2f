/*
 * Fixed Chinese prompt texts for the over-area declaration screen; none of them checks input
 * itself, so a limit named in a message, such as 100 waybills, has to be enforced by whoever shows
 * it.
 */
namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区申报界面的提示文字
    /// </summary>
    public static class VisitField
    {
        public const string 快递单号不能为空 = "快递单号不能为空！";
        public const string 汇集地网点不能为空 = "汇集地网点不能为空！";
        public const string 收件人地址不能为空 = "收件人地址不能为空！";
        public const string 实际重量不能为空 = "实际重量不能为空！";
        public const string 超区费用不能为空 = "超区费用不能为空！";
        public const string 备注不能为空 = "备注不能为空！";
        public const string 超区区域不能为空 = "超区区域不能为空！";
        public const string 一次单号不能超过100单 = "一次单号不能超过100单！";
        public const string 单号 = "单号";
        public const string 请检查单号输入 = "格式不正确，请检查单号输入！";
        /// <summary>
        /// Joined around a count these read as one sentence, e.g. 您正在添加 + 5 + 处理中需要一定的时间请耐心等待 gives
        /// 您正在添加第5单，处理中需要一定的时间，请耐心等待.
        /// </summary>
        public const string 您正在添加 = "您正在添加第";
        public const string 处理中需要一定的时间请耐心等待 = "单，处理中需要一定的时间，请耐心等待";
        public const string 跳过 = "……";
        public const string 重传中 = "重传中";
        public const string 笔订单 = "笔订单";
        public const string 请勾选需要申报的运单 = "请勾选需要申报的运单！";
    }
}
