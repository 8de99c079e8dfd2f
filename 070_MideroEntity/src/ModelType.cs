/*
 * Lists operation module types as explicit integers from 1 to 65, the first six with English
 * identifiers and Chinese descriptions, the rest mixing upper-case, mixed-case and Chinese
 * identifiers. Each Chinese-named member carries a description equal to its identifier. Since
 * every value is written out, casting an int such as 32 gives PC端 no matter where the line sits.
 */
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 操作模块类型枚举
    /// 
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        [EnumDescription("系统设置")]
        System = 1,

        /// <summary>
        /// 财务结算
        /// </summary>
        [EnumDescription("财务结算")]
        Financial = 2,

        /// <summary>
        /// 仓储物料
        /// </summary>
        [EnumDescription("仓储物料")]
        Warehouse = 3,

        /// <summary>
        /// 数据分析
        /// </summary>
        [EnumDescription("数据分析")]
        Data = 4,

        /// <summary>
        /// 基础数据下载
        /// </summary>
        [EnumDescription("基础数据下载")]
        Download = 5,

        /// <summary>
        /// 安全认证中心
        /// </summary>
        [EnumDescription("安全认证中心")]
        SecurityCenter = 6,
        /// <summary>
        /// Values 7 to 65 continue the sequence from SecurityCenter without gaps; only some carry
        /// an EnumDescription attribute, for example PC端 at 32 does while Web at 35 does not.
        /// </summary>
        AG = 7,
        BILLSETTLE = 8,
        BLL = 9,
        BPP = 10,
        BUSINESSREPORT = 11,
        /// <summary>
        /// BaseData (12) and BasicData (13) are distinct members despite their similar names.
        /// </summary>
        BaseData = 12,
        BasicData = 13,
        Biz = 14,
        /// <summary>
        /// Bll (15) differs from BLL (9) only in letter case; the default case-sensitive Enum.Parse
        /// keeps them apart, but a case-insensitive parse cannot tell which was meant.
        /// </summary>
        Bll = 15,
        CHARGESTD = 16,
        CMC = 17,
        COD = 18,
        Client = 19,
        Cod_OUT = 20,
        CodesettShow = 21,
        CoreManage = 22,
        CrmManagement = 23,
        FES = 24,
        FeeEntityData = 25,
        LH = 26,
        Lh = 27,
        LhFeeType = 28,
        LhPrm = 29,
        MatAssets = 30,
        NORRAREL = 31,
        [EnumDescription("PC端")]
        PC端 = 32,
        TS = 33,
        TransportPlan = 34,
        Web = 35,
        [EnumDescription("pc客户端")]
        pc客户端 = 36,
        settlement = 37,
        [EnumDescription("专线价格")]
        专线价格 = 38,
        [EnumDescription("业务")]
        业务 = 39,
        [EnumDescription("代收到付费用计算")]
        代收到付费用计算 = 40,
        [EnumDescription("出港监控")]
        出港监控 = 41,
        [EnumDescription("同城件快递费计算引擎")]
        同城件快递费计算引擎 = 42,
        [EnumDescription("基础平台")]
        基础平台 = 43,
        [EnumDescription("基础资料")]
        基础资料 = 44,
        [EnumDescription("客户端")]
        客户端 = 45,
        [EnumDescription("开单UI")]
        开单UI = 46,
        [EnumDescription("影响式分单")]
        影响式分单 = 47,
        [EnumDescription("快件收派")]
        快件收派 = 48,
        [EnumDescription("快递成本")]
        快递成本 = 49,
        [EnumDescription("快递费计费")]
        快递费计费 = 50,
        [EnumDescription("接送货")]
        接送货 = 51,
        [EnumDescription("数据下载")]
        数据下载 = 52,
        [EnumDescription("派费模块")]
        派费模块 = 53,
        [EnumDescription("科研")]
        科研 = 54,
        [EnumDescription("管理员")]
        管理员 = 55,
        [EnumDescription("结算")]
        结算 = 56,
        [EnumDescription("计费")]
        计费 = 57,
        [EnumDescription("订单管理")]
        订单管理 = 58,
        [EnumDescription("调账")]
        调账 = 59,
        [EnumDescription("账号")]
        账号 = 60,
        [EnumDescription("车辆信息")]
        车辆信息 = 61,
        [EnumDescription("运单模块")]
        运单模块 = 62,
        [EnumDescription("量化")]
        量化 = 63,
        [EnumDescription("转运中心")]
        转运中心 = 64,
        /// <summary>
        /// BillSettle (65) and BILLSETTLE (8) likewise differ only by case, so their numbers, not
        /// case-folded names, separate them.
        /// </summary>
        BillSettle = 65
    }
}
