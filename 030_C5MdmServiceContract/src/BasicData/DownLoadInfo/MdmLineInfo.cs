using NORRAREL.C5.Core.Contract.C5_Basedata;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 路线信息提供
    /// </summary>
    public class MdmLineInfo : BaseInfo
    {
        /// <summary>
        /// 组织机构信息
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// Code of the owning organisation, kept alongside OrgName and OrgType so the record can be
        /// matched on code rather than name.
        /// </summary>
        public string OrgCode { get; set; }

        public string OrgType { get; set; }

        /// <summary>
        /// 出发组织机构信息
        /// </summary>
        public string StartOrgName { get; set; }

        /// <summary>
        /// Code and type of the start organisation, paired with StartOrgName.
        /// </summary>
        public string StartOrgCode { get; set; }

        public string StartOrgType { get; set; }

        /// <summary>
        /// 终止组织机构信息
        /// </summary>
        public string EndOrgName { get; set; }

        /// <summary>
        /// Code and type of the end organisation, paired with EndOrgName.
        /// </summary>
        public string EndOrgCode { get; set; }

        public string EndOrgType { get; set; }

        /// <summary>
        /// 路线编码
        /// </summary>
        public string LineNo { get; set; }

        /// <summary>
        /// 路线名称
        /// </summary>
        public string LineName { get; set; }

        /// <summary>
        /// 路线属性
        /// </summary>
        public string LineProperty { get; set; }

        /// <summary>
        /// 运输方式
        /// </summary>
        public string TransType { get; set; }

        /// <summary>
        /// 封车时间
        /// </summary>
        public System.DateTime? UnlockTime { get; set; }

        /// <summary>
        /// 油量成本，字典：C88车辆费用类型
        /// </summary>
        public double? FeeCost { get; set; }

        /// <summary>
        /// 运行航线类型,字典：C353路由类型
        /// </summary>
        public long? TransAirType { get; set; }

        /// <summary>
        /// 途径省份
        /// </summary>
        public long LineAir { get; set; }

        /// <summary>
        /// 所经过的省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 全线距离
        /// </summary>
        public double? FullDistance { get; set; }

        /// <summary>
        /// 全程时间
        /// </summary>
        public int FullTakeTime { get; set; }

        /// <summary>
        /// 库存分配说明
        /// </summary>
        public string InventoryAllocationNote { get; set; }

        /// <summary>
        /// 配载区域
        /// </summary>
        public string StowageArea { get; set; }

        /// <summary>
        /// 路线状态 :0无效 1有效
        /// </summary>
        public long LineStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 集合
        /// </summary>
        public object LineSections { get; set; }

        /// <summary>
        /// Like LineSections, this is typed as object, so Json.NET writes whatever instance is
        /// assigned. When read back into this class it arrives as a JArray or JObject, not the
        /// original list type, so readers must convert it themselves.
        /// </summary>
        public object LineFrequencies { get; set; }

        /// <summary>
        /// 公司指令
        /// </summary>
        public string CommandLineId { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// An explicit parameterless constructor keeps the type creatable by deserializers even if
        /// other constructors are added later.
        /// </summary>
        public MdmLineInfo()
        {
        }
    }
}
