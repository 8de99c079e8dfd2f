using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 菜单名称
    /// </summary>
    public enum MenuNameType
    {
        /// <summary>
        /// 账户管理
        /// </summary>
        [EnumDescription("账户管理")]
        SystemAccount = 1,

        /// <summary>
        /// 中转费价格设置
        /// </summary>
        [EnumDescription("中转费价格设置")]
        SystemFormula = 2,

        /// <summary>
        /// 计费参数
        /// </summary>
        [EnumDescription("计费参数设置")]
        SystemBillParam = 3,

        /// <summary>
        /// 账户往来账查询
        /// </summary>
        [EnumDescription("账户往来账查询")]
        FinancialAccountDetail = 4,

        /// <summary>
        /// 计费明细管理
        /// </summary>
        [EnumDescription("计费明细管理")]
        FinancialDetail = 5,

        /// <summary>
        /// 计费账单管理
        /// </summary>
        [EnumDescription("计费账单管理")]
        FinancialBill = 6,

        /// <summary>
        /// 中转费重计费
        /// </summary>
        [EnumDescription("中转费重计费")]
        FinancialReBill = 7,

        /// <summary>
        /// 分部计费查询
        /// </summary>
        [EnumDescription("分部计费查询")]
        FinancialSubQuery = 8,

        /// <summary>
        /// 包仓费设置
        /// </summary>
        [EnumDescription("包仓费设置")]
        FinancialFixSet = 9,

        /// <summary>
        /// 包仓费审核
        /// </summary>
        [EnumDescription("包仓费审核")]
        FinancialFixAudit = 10,

        /// <summary>
        /// 派送费价格设置
        /// </summary>
        [EnumDescription("派送费价格设置")]
        FinancialDeliveryPrice = 11,

        /// <summary>
        /// 派送费生成账单
        /// </summary>
        [EnumDescription("派送费生成")]
        FinancialDelivery = 12,

        /// <summary>
        /// 派送费审核账单
        /// </summary>
        [EnumDescription("派送费审核")]
        FinancialDeliveryAudit = 13,

        /// <summary>
        /// 调整单生成
        /// </summary>
        [EnumDescription("调整单生成")]
        FinancialAdjust = 14,

        /// <summary>
        /// 调整单审核
        /// </summary>
        [EnumDescription("调整单审核")]
        FinancialAdjustAudit = 15,

        /// <summary>
        /// 超区件生成账单
        /// </summary>
        [EnumDescription("超区件生成账单")]
        FinancialUltraZone = 16,

        /// <summary>
        /// 超区件审核账单
        /// </summary>
        [EnumDescription("超区件审核账单")]
        FinancialUltraZoneAudit = 17,

        /// <summary>
        /// 移动支付数据
        /// </summary>
        [EnumDescription("移动支付数据（行者）")]
        FinancialMobile = 18,

         /// <summary>
        /// C5类财务数据
        /// </summary>
        [EnumDescription("C5类财务数据")]
        FinancialC5 = 19,

        /// <summary>
        /// 物料种类管理
        /// </summary>
        [EnumDescription("物料种类管理")]
        WarehouseManage = 20,

        /// <summary>
        /// 物料价格设置
        /// </summary>
        [EnumDescription("物料价格设置")]
        WarehousePrice = 21,

        /// <summary>
        /// 物料入库
        /// </summary>
        [EnumDescription("物料入库")]
        WarehouseIn = 22,

        /// <summary>
        /// 物料出库
        /// </summary>
        [EnumDescription("物料出库")]
        WarehouseOut = 23,

        /// <summary>
        /// 物料出入库单查询
        /// </summary>
        [EnumDescription("物料出入库单查询")]
        WarehouseInOutQuery = 24,

        /// <summary>
        /// 基础数据下载
        /// </summary>
        [EnumDescription("基础数据下载")]
        BaseDataDownload = 25,

        /// <summary>
        /// 安全认证中心
        /// </summary>
        [EnumDescription("安全认证中心操作")]
        SecurityCenter = 26,

        /// <summary>
        /// 绑定结算对象
        /// </summary>
        [EnumDescription("绑定结算对象")]
        FinancialBindingSettCode = 27,

        /// <summary>
        /// 按末端中心发出
        /// </summary>
        [EnumDescription("按末端中心发出")]
        InExpressCompare = 28,

        /// <summary>
        /// 按末端网点收入
        /// </summary>
        [EnumDescription("按末端网点收入")]
        AboardNoSend = 29,

        /// <summary>
        /// 按末端网点发出
        /// </summary>
        [EnumDescription("按末端网点发出")]
        SendDispatchNoSign = 30,

        /// <summary>
        /// 网点操作记录查询
        /// </summary>
        [EnumDescription("网点操作记录查询")]
        InExpress = 31,

        /// <summary>
        /// 出港件数据监控
        /// </summary>
        [EnumDescription("出港件数据监控")]
        OutExpressCompare = 32,

        /// <summary>
        /// 散单录入
        /// </summary>
        [EnumDescription("散单录入")]
        SingleEntry = 33,

        /// <summary>
        /// 散单查询
        /// </summary>
        [EnumDescription("散单查询")]
        SingleQuery = 34,

        /// <summary>
        /// 退回件生成账单
        /// </summary>
        [EnumDescription("退回件生成账单")]
        ReturnQuery = 35,

        /// <summary>
        /// 退回件审核账单
        /// </summary>
        [EnumDescription("退回件审核账单")]
        ReturnAuditQuery = 36,

        /// <summary>
        /// 代收到付监控
        /// </summary>
        [EnumDescription("代收到付监控")]
        CodMonitoring = 37,

        /// <summary>
        /// 代收到付价格设置
        /// </summary>
        [EnumDescription("代收到付价格设置")]
        CODPrice = 38,

        /// <summary>
        /// 用户反馈
        /// </summary>
        [EnumDescription("用户反馈")]
        FeedBack = 39,

        /// <summary>
        /// 代收到付生成账单
        /// </summary>
        [EnumDescription("代收到付生成账单")]
        CODCreate = 40,

        /// <summary>
        /// 代收到付审核账单
        /// </summary>
        [EnumDescription("代收到付审核账单")]
        CODAudit = 41,


        /// <summary>
        /// 经营报表
        /// </summary>
        [EnumDescription("经营报表")]
        Business = 42,


        /// <summary>
        /// 监管分部价格
        /// </summary>
        [EnumDescription("监管分部价格")]
        PriceRegulation = 43,


        /// <summary>
        /// 共享打印机
        /// </summary>
        [EnumDescription("共享打印机")]
        Printer = 44,

    }
}
