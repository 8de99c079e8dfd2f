/*
 * Lists menu entries as explicit integers running from 1 to 122 without gaps, most tagged with an
 * EnumDescription that holds the Chinese display name. Values 1 to 44 pair English identifiers
 * with those descriptions, 45 to 63 are bare identifiers, and from 64 on the identifiers are
 * Chinese text. Because every number is written out, a cast such as (MenuNameType)12 gives
 * FinancialDelivery wherever its line sits, and ToString on it returns the identifier, not the
 * description.
 */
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
        /// <summary>
        /// AccountDetail takes 45, the next number after Printer; it and the members through
        /// WeightSegment (63) have no EnumDescription attribute, so only the identifier and the
        /// number distinguish them.
        /// </summary>
        AccountDetail = 45,
        BaseInfo = 46,
        /// <summary>
        /// BusinessReport (47) is separate from Business (42), whose description names the business
        /// report; code keyed on 42 does not pick up 47.
        /// </summary>
        BusinessReport = 47,
        COD = 48,
        ChargeBill = 49,
        ChargeBillExa = 50,
        DeliveryFeeManageBigData = 51,
        DeliveryFeeManageConfig = 52,
        /// <summary>
        /// Upper-case, underscore and mixed-case identifiers sit side by side here; Enum.Parse
        /// matches names case-sensitively by default, so "exp_zone_query" fails while
        /// "EXP_ZONE_QUERY" yields 53.
        /// </summary>
        EXP_ZONE_QUERY = 53,
        EditPriceGroup = 54,
        FRMFEEBILINGSUB = 55,
        LOGSAVE = 56,
        LhBrJournalQueryList = 57,
        LhDelivery = 58,
        MatInAndOut = 59,
        MatStockOut = 60,
        NMG = 61,
        /// <summary>
        /// PRINTERLIST (62) is a separate member from Printer (44); parsing either name returns its
        /// own number, and the two never compare equal.
        /// </summary>
        PRINTERLIST = 62,
        WeightSegment = 63,
        /// <summary>
        /// From 64 onward each identifier repeats its description text exactly, so ToString and the
        /// attribute agree; for example, (MenuNameType)65 prints as 中转费.
        /// </summary>
        [EnumDescription("专递始发")]
        专递始发 = 64,
        [EnumDescription("中转费")]
        中转费 = 65,
        /// <summary>
        /// Values 66 to 71 share the 代收到付 prefix yet are distinct from CodMonitoring (37), CODPrice
        /// (38), CODCreate (40), CODAudit (41) and COD (48); a check against one of those numbers
        /// matches none of these.
        /// </summary>
        [EnumDescription("代收到付价格组")]
        代收到付价格组 = 66,
        [EnumDescription("代收到付出港件监控")]
        代收到付出港件监控 = 67,
        [EnumDescription("代收到付明细")]
        代收到付明细 = 68,
        [EnumDescription("代收到付账单管理")]
        代收到付账单管理 = 69,
        [EnumDescription("代收到付运价管理")]
        代收到付运价管理 = 70,
        [EnumDescription("代收到付进港件汇总")]
        代收到付进港件汇总 = 71,
        /// <summary>
        /// 价格算法定义 (72) and 价格管理 (73) are independent of SystemFormula (2) and
        /// FinancialDeliveryPrice (11), whose descriptions also name price settings.
        /// </summary>
        [EnumDescription("价格算法定义")]
        价格算法定义 = 72,
        [EnumDescription("价格管理")]
        价格管理 = 73,
        [EnumDescription("入库物料信息")]
        入库物料信息 = 74,
        [EnumDescription("入港件监控")]
        入港件监控 = 75,
        [EnumDescription("出港件监控")]
        出港件监控 = 76,
        [EnumDescription("分局出港代收到付监控")]
        分局出港代收到付监控 = 77,
        [EnumDescription("分部账户管理")]
        分部账户管理 = 78,
        [EnumDescription("包裹流程监控")]
        包裹流程监控 = 79,
        [EnumDescription("单号核对")]
        单号核对 = 80,
        [EnumDescription("卸车件监控")]
        卸车件监控 = 81,
        [EnumDescription("发件组管理")]
        发件组管理 = 82,
        /// <summary>
        /// 基础信息 (83), 基础数据 (84) and 基础设置 (85) have close names and each differs from BaseInfo (46)
        /// and BaseDataDownload (25), so the number, not a similar-looking name, decides which
        /// entry is meant.
        /// </summary>
        [EnumDescription("基础信息")]
        基础信息 = 83,
        [EnumDescription("基础数据")]
        基础数据 = 84,
        [EnumDescription("基础设置")]
        基础设置 = 85,
        /// <summary>
        /// Enum.Parse needs the full name, so "客户" gives 86 and never 客户管理 at 87, even though one
        /// name is a prefix of the other.
        /// </summary>
        [EnumDescription("客户")]
        客户 = 86,
        [EnumDescription("客户管理")]
        客户管理 = 87,
        [EnumDescription("对账单管理")]
        对账单管理 = 88,
        [EnumDescription("对账管理")]
        对账管理 = 89,
        [EnumDescription("导入准备")]
        导入准备 = 90,
        [EnumDescription("导入计费发布")]
        导入计费发布 = 91,
        [EnumDescription("导入选中文件")]
        导入选中文件 = 92,
        /// <summary>
        /// Values 93 to 95 form a group of 小件 entries; their order in the file matches their
        /// numbers, but only the explicit values matter for casts.
        /// </summary>
        [EnumDescription("小件价格管理")]
        小件价格管理 = 93,
        [EnumDescription("小件基础设置")]
        小件基础设置 = 94,
        [EnumDescription("小件稽核")]
        小件稽核 = 95,
        [EnumDescription("差异调整")]
        差异调整 = 96,
        [EnumDescription("收件及开单")]
        收件及开单 = 97,
        [EnumDescription("服务计费结算")]
        服务计费结算 = 98,
        [EnumDescription("派件延迟管理")]
        派件延迟管理 = 99,
        [EnumDescription("目的网点")]
        目的网点 = 100,
        [EnumDescription("相同运单号")]
        相同运单号 = 101,
        [EnumDescription("稽核控制台")]
        稽核控制台 = 102,
        [EnumDescription("签单管理")]
        签单管理 = 103,
        [EnumDescription("系统初始化")]
        系统初始化 = 104,
        [EnumDescription("组织机构")]
        组织机构 = 105,
        [EnumDescription("结算明细")]
        结算明细 = 106,
        [EnumDescription("考核指标明细")]
        考核指标明细 = 107,
        [EnumDescription("营改增管理")]
        营改增管理 = 108,
        [EnumDescription("装卸管理")]
        装卸管理 = 109,
        [EnumDescription("计费基础数据")]
        计费基础数据 = 110,
        [EnumDescription("计费结果结控")]
        计费结果结控 = 111,
        [EnumDescription("订单比对")]
        订单比对 = 112,
        [EnumDescription("调出运单")]
        调出运单 = 113,
        [EnumDescription("账单对象")]
        账单对象 = 114,
        [EnumDescription("账单调整")]
        账单调整 = 115,
        [EnumDescription("费用类型")]
        费用类型 = 116,
        [EnumDescription("费用调整")]
        费用调整 = 117,
        /// <summary>
        /// 退回件处理 (118) stands apart from ReturnQuery (35) and ReturnAuditQuery (36), whose
        /// descriptions also concern returned items.
        /// </summary>
        [EnumDescription("退回件处理")]
        退回件处理 = 118,
        [EnumDescription("门超大合一")]
        门超大合一 = 119,
        [EnumDescription("问题件管理")]
        问题件管理 = 120,
        /// <summary>
        /// Value 121 keeps the run gap-free and, like 45 to 63, carries no description attribute.
        /// </summary>
        C1 = 121,
        /// <summary>
        /// This is the highest value, 122; Enum.IsDefined returns false for 123, yet casting 123
        /// still produces a MenuNameType. Giving a new member an existing number compiles, but two
        /// names would then share one value and ToString would return only one of them.
        /// </summary>
        [EnumDescription("快递费结算与客户账单管理")]
        快递费结算与客户账单管理 = 122
    }
}
