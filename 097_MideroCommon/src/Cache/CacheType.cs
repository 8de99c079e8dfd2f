/*
 * Categories passed to CacheEntity. Most name a base-data cache, with several names often sharing
 * one dictionary. The last two choose how ModifyCache writes.
 */
namespace Midero.Cache
{
    /// <summary>
    /// 缓存类别（取名称、下载基础数据、修改缓存时指定）
    /// </summary>
    public enum CacheType
    {
        // 网点/组织
        Station,
        StationNO,
        Orginzations,
        LHStationInfo,
        StationInfo,
        CACHE_SELF,
        CacheOrg,
        B_ORGALL,
        // 业务员/账号
        SalesmanAccount,
        TSalesmanAccount,
        CacheSalesmanAccount,
        Account,
        工号,
        // 业务员扩展
        IncreaseSalesmanAccounts,
        PkSalesmanExt,
        CacheAccountExt,
        // 始发分组
        startgroup,
        StartGroup,
        LhStartGroup,
        FEESTARTGROUP,
        CACHE_STATIONGROUP,
        OUTER_BIG_AREA,
        // 目的分组
        endgroup,
        LhEndGroup,
        // 地区
        District,
        Districts,
        TMdmDistrict,
        CacheDistrict,
        // 字典
        TSysDict,
        TMdmDict,
        Dict,
        DICT_TYPE,
        // 生效类型
        MdmEffectiveType,
        EffectiveType,
        TMdmEffectiveType,
        M_EFFECTIVE_TYPE,
        // 收费类型、专递费价格分组
        LhFeeType,
        DeliveryFeePriceGroup,
        // 消息缓存
        BasicMsgCache,
        ExceptionalMsgCache,
        ExceptionalEventsCache,
        // 修改缓存的方式
        Add,
        UPDATE
    }
}
