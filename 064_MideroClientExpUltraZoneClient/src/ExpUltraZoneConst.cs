/*
 * Defines the bill statuses and query modes with fixed numeric values, plus string constants for
 * log action names and UI messages. The explicit numbers keep enum values stable if members are
 * reordered or renamed.
 */
namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// 超区件账单状态
    /// </summary>
    public enum ExpUltraZoneWaybillStatus
    {
        未审核 = 0,
        已审核 = 1
    }

    /// <summary>
    /// 超区费查询方式（iDoubleClick）
    /// </summary>
    public enum ExpQueryParameter
    {
        查询 = 0,
        都为空 = 1,
        结算客户不为空 = 2
    }

    /// <summary>
    /// 操作日志的动作名称
    /// </summary>
    public static class MideroActionType
    {
        public const string Query = "查询";
        public const string QueryDetails = "查询明细";
        public const string Export = "导出";
        public const string ExportDetails = "导出明细";
    }

    /// <summary>
    /// 界面提示文字
    /// </summary>
    public static class MideroResource
    {
        public const string LoadingPleaseWait = "正在加载，请稍候...";
        public const string LifeCycle = "运单";
        public const string WaybillQuery = "生命周期查询";
    }
}
