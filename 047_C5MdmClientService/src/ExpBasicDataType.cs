using NORRAREL.Framework.Utility;
namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 基础数据名称
    /// </summary>
    public enum ExpBasicDataType
    {
        /// <summary>
        /// 物料	        
        /// </summary>
        [EnumDescription("物料", 0)]
        MATERIEL,
        /// <summary>
        /// 运输方式	
        /// </summary>
        [EnumDescription("运输方式", 0)]
        TRANSPORTTYPE,
        /// <summary>
        /// 留仓原因
        /// </summary>
        [EnumDescription("留仓原因", 0)]
        LATEREASON,
        /// <summary>
        /// 操作频次
        /// </summary>
        [EnumDescription("操作频次", 0)]
        OPFREQUENCY,
        /// <summary>
        /// 组织规则	
        /// </summary>
        [EnumDescription("组织规则", 0)]
        BUSINESSRULE,
        /// <summary>
        /// 运单激活范围
        /// </summary>
        [EnumDescription("运单激活全部", 0)]
        MATERIEL_ALL,
        /// <summary>
        /// 承运商关系
        /// </summary>
        [EnumDescription(" 承运商关系 ", 0)]
        CARRIERGROUPCARRIER,
        /// <summary>
        /// 承运商
        /// </summary>
        [EnumDescription("承运商", 0)]
        CARRIERGROUP,
        /// <summary>
        /// 承运商数据	
        /// </summary>
        [EnumDescription("承运商基础数据", 0)]
        CARRIERBASE,
        /// <summary>
        /// 货代关系数据
        /// </summary>
        [EnumDescription("货代组关系数据", 0)]
        FORWARDERGROUPFORWARDER,
        /// <summary>
        /// 货代数据	
        /// </summary>
        [EnumDescription("货代组数据", 0)]
        FORWARDERGROUP,
        /// <summary>
        /// 货代基础数据	
        /// </summary>
        [EnumDescription("货代组基础数据", 0)]
        FORWARDERBASE,
        /// <summary>
        /// 国际件燃油附加费
        /// </summary>
        [EnumDescription("国际件燃油附加费", 0)]
        INTBAF,

        /// <summary>
        /// 国际件价格
        /// </summary>
        [EnumDescription("国际件价格", 0)]
        INTPIRCE,

        /// <summary>
        /// 价格明细	
        /// </summary>
        [EnumDescription("价格明细", 0)]
        FREIGHT,
        /// <summary>
        /// 组织	
        /// </summary>
        [EnumDescription("组织", 0)]
        ORGGROUP,
        /// <summary>
        /// 组织关系	
        /// </summary>
        [EnumDescription("组织关系", 0)]
        ORGGROUPORG,
        /// <summary>
        /// 价格规则
        /// </summary>
        [EnumDescription("价格规则", 0)]
        PRICERULE,
        /// <summary>
        /// 价格类型	
        /// </summary>
        [EnumDescription("价格类型", 0)]
        PRICETYPE,
        /// <summary>
        /// 产品	
        /// </summary>
        [EnumDescription("产品", 0)]
        PRODUCT,
        /// <summary>
        /// 建包规则	        
        /// </summary>
        [EnumDescription("建包规则", 0)]
        PKGRULE,
        /// <summary>
        /// 建包明细
        /// </summary>
        [EnumDescription("建包明细", 0)]
        ORGGROUPBUILDDETAIL,
        /// <summary>
        /// 网点组	
        /// </summary>
        [EnumDescription("网点组", 0)]
        ORGGROUPBUILD,
        /// <summary>
        /// 网点组明细
        /// </summary>
        [EnumDescription("网点组明细", 0)]
        ORGGROUPBUILDORG,
        /// <summary>
        /// 城市与中心对应关系	
        /// </summary>
        [EnumDescription("城市与中心对应关系", 0)]
        ORGCITYMAP,
        /// <summary>
        /// 司机基础数据
        /// </summary>
        [EnumDescription("汽运司机信息", 1)]
        MOT_DRIVER,
        /// <summary>
        /// 车辆基础数据
        /// </summary>
        [EnumDescription("汽运车辆信息", 1)]
        MOT_VEHICLE,
        /// <summary>
        /// 自有车辆基础数据
        /// </summary>
        [EnumDescription("汽运自有车辆信息", 1)]
        MOT_VEHICLE_BILL,
        /// <summary>
        /// 汽运线路基础数据
        /// </summary>
        [EnumDescription("汽运线路信息", 1)]
        MOT_LINE,
        /// <summary>
        /// 汽运线路路段基础数据
        /// </summary>
        [EnumDescription("汽运线路路段", 1)]
        LINE_SECTION,
        /// <summary>
        /// 汽运线路频次基础数据
        /// </summary>
        [EnumDescription("汽运线路频次信息", 1)]
        MOT_LINE_FREQUENCY,
        /// <summary>
        /// 全局路由
        /// </summary>
        [EnumDescription("路由申请信息", 2)]
        DOWN_MACHINE,
        /// <summary>
        /// 同步机器路由
        /// </summary>
        [EnumDescription("同步路由机器配置", 2)]
        SYNCHRONOUS_MACHINE_CONFIG,
        /// <summary>
        /// 包路由
        /// </summary>
        [EnumDescription("包路由下载", 2)]
        CONTAINER_BILL_ROUTRE,
        /// <summary>
        /// 运单路由
        /// </summary>
        [EnumDescription("下载路由数据", 2)]
        WAYBILL_ROUTE,
        /// <summary>
        /// 检查路由
        /// </summary>
        [EnumDescription("检查路由数据", 2)]
        CHECK_ROUTE_EXIST,
        /// <summary>
        /// 路由时效
        /// </summary>
        [EnumDescription(" 路由时效", 3)]
        RUTEFFECTIVE,
        /// <summary>
        /// 通缉件
        /// </summary>
        [EnumDescription("通缉件", 3)]
        WANTED_C5,
        /// <summary>
        /// 国际件发票数据
        /// </summary>
        [EnumDescription("同步国际件发票数据", 3)]
        EXP_IE_C5,
        /// <summary>
        /// 同步收件/订单信息
        /// </summary>
        [EnumDescription("同步收件/订单信息", 3)]
        WAYBILL_DOWNLOAD_INFO_C5,
        /// <summary>
        /// 前置库数据源
        /// </summary>
        [EnumDescription("前置库数据源", 3)]
        SUPPORT_FRONT_DB,
        /// <summary>
        /// 业务类型
        /// </summary>
        [EnumDescription("业务类型", 4)]
        BUSINESSTYPE,
        /// <summary>
        /// 用户信息
        /// </summary>
        [EnumDescription("离线用户数据", 4)]
        USERLIST
    }
}
